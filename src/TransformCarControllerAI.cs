using UnityEngine;

public class TransformCarControllerAI : MonoBehaviour {

	// -1: changing to the left lane, +1: to the right, 0: not changing.
	public int ChangingLane;
}
