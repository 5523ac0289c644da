/// <summary>
/// The training steps in the order TutorialManager shows them; the step number is cast to this.
/// </summary>
public enum direcctionForTuto {
	tap,
	left,
	leftUp,
	right,
	rightUp,
	up,
	tapLeft
}
