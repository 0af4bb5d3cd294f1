// Stands in for the Unity engine: only the members the scripts call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Renderer { public bool enabled=true; }

	public class AudioSource { }

	public class WaitForSeconds(float seconds) { public float seconds=seconds; }

	public class MonoBehaviour
	{
		public Renderer renderer=new Renderer();
		float time;
		List<(IEnumerator routine, float at)> coroutines=new();

		object Call(string name)
		{
			return GetType().GetMethod(name, BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(this, null);
		}

		void Step(IEnumerator routine)
		{
			if(routine.MoveNext())
				coroutines.Add((routine, time+((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		public void StartCoroutine(string methodName)
		{
			Step((IEnumerator)Call(methodName));
		}

		// Plays one frame of the given length: Update, then the coroutines whose wait is over.
		public void PlayFrame(float seconds)
		{
			time+=seconds;
			Call("Update");
			foreach(var c in coroutines.ToArray())
			{
				if(c.at<=time)
				{
					coroutines.Remove(c);
					Step(c.routine);
				}
			}
		}
	}
}
