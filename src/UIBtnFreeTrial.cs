/*
 * On start, runs a coroutine that waits one second of real time, unaffected by Time.timeScale.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIBtnFreeTrial : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        StartCoroutine(CheckFreeTrial());
    }
    IEnumerator CheckFreeTrial()
    {
        yield return new WaitForSecondsRealtime(1f);
    }
}
