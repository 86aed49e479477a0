// Stand-in for the Unity engine, which can't run here; Time.Frame plays a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    internal bool kept;

    public T AddComponent<T>() where T : MonoBehaviour, new() {
        var component = new T { gameObject = this };
        MonoBehaviour.all.Add(component);
        component.Send("Awake");
        return component;
    }
}

public class MonoBehaviour
{
    internal static List<MonoBehaviour> all = new();
    internal bool started;
    public GameObject gameObject;

    // Calls a Unity message, private or protected too.
    internal void Send(string message) =>
        GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

    public Coroutine StartCoroutine(IEnumerator routine) {
        var coroutine = new Coroutine { routine = routine };
        // Coroutines here outlive their component; Unity stops them when its GameObject is
        // destroyed.
        if (coroutine.Step()) Coroutine.running.Add(coroutine);
        return coroutine;
    }

    public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
}

public class Coroutine
{
    internal static List<Coroutine> running = new();
    internal IEnumerator routine;

    // False once the routine has ended.
    internal bool Step() => routine.Current is CustomYieldInstruction wait && wait.keepWaiting || routine.MoveNext();
}

public abstract class CustomYieldInstruction
{
    public abstract bool keepWaiting { get; }
}

/// <summary>
/// Unity's WaitForSeconds derives from YieldInstruction, not CustomYieldInstruction as here.
/// </summary>
public class WaitForSeconds : CustomYieldInstruction
{
    float end = Time.time;

    public WaitForSeconds(float time) { end += time; }

    public override bool keepWaiting => Time.time < end;
}

public class WaitForSecondsRealtime : CustomYieldInstruction
{
    float end = Time.realtimeSinceStartup;

    public WaitForSecondsRealtime(float time) { end += time; }

    public override bool keepWaiting => Time.realtimeSinceStartup < end;
}

public static class Time
{
    public static float realtimeSinceStartup, time, timeScale = 1;

    // Plays a frame that took the given real seconds.
    public static void Frame(float seconds) {
        realtimeSinceStartup += seconds;
        time += seconds * timeScale;
        var coroutines = Coroutine.running.ToArray();
        foreach (var component in MonoBehaviour.all.ToArray()) {
            // Unity calls Update in a component's first frame too, after Start; this sends only
            // Start.
            component.Send(component.started ? "Update" : "Start");
            component.started = true;
        }
        foreach (var coroutine in coroutines)
            if (!coroutine.Step()) Coroutine.running.Remove(coroutine);
    }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
