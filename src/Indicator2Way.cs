/*
 * Flashes this renderer every 0.4 seconds while the car's ChangingLane matches this side (-1 left,
 * +1 right); any other value clears blinkMe, which ends the coroutine and hides the renderer.
 */
using UnityEngine;
using System.Collections;

public class Indicator2Way : MonoBehaviour {

	public TransformCarControllerAI2Way car;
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
		int run=++runs;
		while(blinkMe && run==runs)
		{
			// State starts true, so the first toggle hides the renderer and it reappears 0.4
			// seconds later.
			State=!State;
			renderer.enabled=State;
			yield return new WaitForSeconds(0.4f);
		}
		
		renderer.enabled=false;
	}
}
