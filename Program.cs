// Plays the engine's and the scene's part: two cars, a lamp script a side (lamps start hidden), frames of 0.4 s.
using System;
using UnityEngine;

TransformCarControllerAI car=new TransformCarControllerAI();
TransformCarControllerAI2Way car2Way=new TransformCarControllerAI2Way();
MonoBehaviour[] lamps={
	new Indicator { car=car, isLeft=true }, new Indicator { car=car },
	new Indicator2Way { car=car2Way, isLeft=true }, new Indicator2Way { car=car2Way }
};
Func<int,string> show=i => lamps[i].renderer.enabled ? "on " : "off";
foreach(MonoBehaviour lamp in lamps)
	lamp.renderer.enabled=false;

foreach(int lane in new[] { -1, -1, -1, 0, 1, 1, 1, 0 })
{
	car.ChangingLane=lane;
	car2Way.ChangingLane=lane;
	foreach(MonoBehaviour lamp in lamps)
		lamp.PlayFrame(0.4f);
	Console.WriteLine($"lane {lane,2}  AI: left {show(0)} right {show(1)}  AI2Way: left {show(2)} right {show(3)}");
}
