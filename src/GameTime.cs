using UnityEngine;

/// <summary>
/// The level's seconds counter. It is the TimeFreeMode counter under the name the pause buttons and
/// level ends use, so GameTime.timestop is the flag the counter reads.
/// </summary>
public class GameTime : TimeFreeMode {
}
