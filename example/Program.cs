// The start: does the engine's part for the game's first scene. It creates the boot object with
// GameConfigs, as that scene holds it, and runs the frame loop for three seconds of game time.
using UnityEngine;

class Program {
	static void Main () {
		new GameObject ("GameConfigs").AddComponent<GameConfigs> ();
		Engine.Run (3f);
	}
}
