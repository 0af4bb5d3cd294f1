/*
 * Blinks this renderer while the car's ChangingLane is -1 (left indicator) or +1 (right
 * indicator); Update starts IndicatorBlink once per lane change, and resetting blinkMe stops it.
 */
using UnityEngine;
using System.Collections;

public class Indicator : MonoBehaviour 
{

	public TransformCarControllerAI car;
	public bool isLeft;
	bool blinkMe;
	int runs;


	void Start()
	{

	}

	void Update()
	{

		if(car.ChangingLane==-1)
		{
			if(isLeft && !blinkMe)
			{
				blinkMe=true;
				StartCoroutine("IndicatorBlink");
			}
		}
		else if(car.ChangingLane==+1)
		{
			if(!isLeft && !blinkMe)
			{
				blinkMe=true;
				StartCoroutine("IndicatorBlink");
			}
		}
		else
		{
			blinkMe=false;
		}
	}

	public IEnumerator IndicatorBlink()
	{
		bool State=true;
		// Each new coroutine bumps runs, so any older loop sees a mismatch and exits, leaving one
		// blink loop at a time.
		int run=++runs;
		while(blinkMe && run==runs)
		{
			State=!State;
			renderer.enabled=State;
			yield return new WaitForSeconds(0.4f);
		}

		renderer.enabled=false;
	}

}
