using UnityEngine;
using Xunit;

public class MenuTests : SceneTest {
	[Fact]
	public void SplashLoadsTheMainMenuAfterFourSeconds () {
		Make<SplashCode> ();
		Host.RunSeconds (3.9f);
		Assert.Null (Application.loadedLevelName);
		Host.RunSeconds (0.2f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
	}
}
