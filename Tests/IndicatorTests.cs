/*
 * Checks that each car's lamp script blinks its own side while the car changes lane that way and
 * leaves the other side's renderer enabled. The first test also checks that the lamp ends hidden
 * once the change stops. Blink plays both lamps in 0.4 s frames and records one lamp's visibility
 * per frame.
 */
using UnityEngine;
using Xunit;

public class IndicatorTests
{
	static string Blink(MonoBehaviour lamp, MonoBehaviour other, int frames)
	{
		string seen="";
		for(int i=0; i<frames; i++)
		{
			lamp.PlayFrame(0.4f);
			other.PlayFrame(0.4f);
			// The state is read after both lamps have played, so each entry is the lamp's state at
			// the end of that frame. The trailing space is part of every expected string.
			seen+=lamp.renderer.enabled ? "on " : "off ";
		}
		return seen;
	}

	[Fact]
	public void LeftLampBlinksWhileChangingLeftThenEndsHidden()
	{
		var car=new TransformCarControllerAI { ChangingLane=-1 };
		var left=new Indicator { car=car, isLeft=true };
		var right=new Indicator { car=car };
		left.PlayFrame(0.2f);
		car.ChangingLane=0;
		left.PlayFrame(0.1f);
		car.ChangingLane=-1;
		Assert.Equal("off on off on ", Blink(left, right, 4));
		Assert.True(right.renderer.enabled);
		car.ChangingLane=0;
		Assert.Equal("off off ", Blink(left, right, 2));
	}

	[Fact]
	public void RightLampBlinksWhileChangingRight()
	{
		var car=new TransformCarControllerAI2Way { ChangingLane=1 };
		var left=new Indicator2Way { car=car, isLeft=true };
		var right=new Indicator2Way { car=car };
		right.PlayFrame(0.2f);
		car.ChangingLane=0;
		right.PlayFrame(0.1f);
		car.ChangingLane=1;
		Assert.Equal("off on off ", Blink(right, left, 3));
		Assert.True(left.renderer.enabled);
	}
}
