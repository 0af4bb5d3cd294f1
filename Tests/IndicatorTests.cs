using UnityEngine;
using Xunit;

public class IndicatorTests
{
	// Plays frames of 0.4 s for both lamps; returns what the first one shows after each.
	static string Blink(MonoBehaviour lamp, MonoBehaviour other, int frames)
	{
		string seen="";
		for(int i=0; i<frames; i++)
		{
			lamp.PlayFrame(0.4f);
			other.PlayFrame(0.4f);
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
		Assert.Equal("off on off ", Blink(right, left, 3));
		Assert.True(left.renderer.enabled);
	}
}
