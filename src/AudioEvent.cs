/*
 * Plays the attached AudioSource when the object starts and, after one clip length, loads the
 * scene at build index SceneNo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AudioEvent : MonoBehaviour
{
    public int SceneNo; // 抓目標場景Id  

    void Start()
    {
        StartCoroutine(AudioPlay());
    }

    void Update()
    {
    }

    IEnumerator AudioPlay()
    {
        AudioSource audio = GetComponent<AudioSource>();

        audio.Play(); // 開始撥放

        // WaitForSeconds uses scaled time, so a zero timeScale delays the scene switch.
        yield return new WaitForSeconds(audio.clip.length); // 撥放完切下個場景

        SceneManager.LoadScene(SceneNo);
    }
}
