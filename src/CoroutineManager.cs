/*
 * Delays callbacks with coroutines run on this component: after a frame count, after scaled
 * seconds, or after real seconds. Each returns the Coroutine so callers can stop it. whileLoop
 * only builds a per-frame loop, which the caller must start.
 */
using System;
using System.Collections;
using UnityEngine;

public class CoroutineManager : SinglentonMonoBehaviour<CoroutineManager>
{
    protected override void Awake() {
        base.Awake();
    }

    protected override void OnDestroy() {
        base.OnDestroy();
    }

    /// <summary>
    /// With ticks 3, the action runs three frames later. With 0 or less, it runs inside
    /// StartCoroutine before this returns.
    /// </summary>
    public Coroutine RunAction(Action action, long ticks) {
        return StartCoroutine(runAction(action, ticks));
    }

    public Coroutine RunAction(Action action, float timeDelay) {
        return StartCoroutine(runAction(action, timeDelay));
    }

    /// <summary>
    /// Ignores Time.timeScale, so it still fires while timeScale is 0.
    /// </summary>
    public Coroutine RunActionNonDeltaTime(Action action, float timeDelay) {
        return StartCoroutine(runActionNonDeltaTime(action, timeDelay));
    }

    /// <summary>
    /// With parameter 0, comparer p &lt; 1 and increment p + 0.5, the action gets 0, then 0.5, one
    /// value per frame.
    /// </summary>
    public IEnumerator whileLoop(
        float parameter,
        Func<float, bool> comparer,
        Func<float, float> increment,
        Action<float> action) {
        while (comparer(parameter)) {
            action?.Invoke(parameter);
            parameter = increment(parameter);
            yield return null;
        }
    }

    IEnumerator runAction(Action action, long ticks) {
        for (int i = 0; i < ticks; i++) {
            yield return null;
        }
        action?.Invoke();
    }

    IEnumerator runAction(Action action, float timeDelay) {
        yield return new WaitForSeconds(timeDelay);
        action?.Invoke();
    }

    IEnumerator runActionNonDeltaTime(Action action, float timeDelay) {
        yield return new WaitForSecondsRealtime(timeDelay);
        action?.Invoke();
    }
}
