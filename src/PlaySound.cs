/*
 * Plays randomly chosen audio clips from the Samples resource folder at random intervals. Start
 * builds the clip list first and then launches the PlayMusic coroutine, which loops for the
 * component's lifetime and plays each pick as a one-shot through the AudioSource on the same
 * GameObject.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[Serializable]
public class PlaySound : MonoBehaviour
{
    public int maxsamples;
    public int maxintervals;
    public float mininterval;
    public float maxinterval;
    public int maxhistorylength;
    public int stagelengthbase;
    public int stagelengthmodifier;
    private UnityScript.Lang.Array clips;
    private int stage;
    private int history;
    public float min;
    public float max;

    public PlaySound()
    {
        this.maxsamples = 10;
        this.maxintervals = 5;
        this.mininterval = 0.1f;
        this.maxinterval = 5;
        this.maxhistorylength = 500;
        this.stagelengthbase = 10;
        this.stagelengthmodifier = 4;
        this.min = 0.5f;
        this.max = 5;
    }

    public virtual void Start()
    {
        this.clips = new UnityScript.Lang.Array();
        object[] assets = Resources.LoadAll("Samples");
        for (int i = 0; i < assets.Length; i++)
        {
            AudioClip clip = assets[i] as AudioClip;
            // LoadAll returns every asset type in the folder, so only assets that cast to
            // AudioClip are kept.
            if (clip != null)
            {
                this.clips.Add(assets[i]);
            }
        }
        base.StartCoroutine(this.PlayMusic());
    }

    public virtual IEnumerator PlayMusic()
    {
        while (true)
        {
            // The float overload of Random.Range picks a delay from mininterval to maxinterval,
            // 0.1 to 5 seconds with the constructor defaults.
            yield return new WaitForSeconds(UnityEngine.Random.Range(this.mininterval, this.maxinterval));
            // The integer overload excludes its upper bound, so the index runs from 0 to length
            // minus one.
            AudioClip clip = (AudioClip)this.clips[UnityEngine.Random.Range(0, this.clips.length)];
            Debug.Log("playing " + clip.name);
            ((AudioSource) this.GetComponent(typeof(AudioSource))).PlayOneShot(clip);
        }
    }

    public virtual void Main()
    {
    }
}
