// Plays Unity's part: makes the objects, calls Start, capture() and two frames.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
public static class Program {
	public static void Main(string[] args) {
		// Each argument is a comma-separated list; a leading '!' is stripped and starts that
		// object inactive, so "Hud,!Fps" gives active Hud and inactive Fps.
		GameObject[][] lists = args.Select(arg => arg.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(name => {
			GameObject o = new GameObject { name = name.TrimStart('!') };
			o.SetActive(name[0] != '!');
			return o;
		}).ToArray()).ToArray();
		// The first list becomes notIncluded and the second forceIncluded, so fewer than two
		// arguments throws.
		ScreenShooter shooter = new ScreenShooter { notIncluded = lists[0], forceIncluded = lists[1] };
		void Call(string method) {
			// The binding flags match only non-public instance methods.
			typeof(ScreenShooter).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(shooter, null);
		}
		Call("Start");
		shooter.capture();
		for (int frame = 1; frame <= 2; frame++) {
			Call("Update");
			Call("LateUpdate");
			// Prints the active names from both lists, in argument order.
			Console.WriteLine("frame " + frame + ": " + string.Join(" ", lists.SelectMany(l => l).Where(o => o.activeSelf).Select(o => o.name)));
		}
	}
}
