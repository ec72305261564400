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
    private UnityScript.Lang.Array clip;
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
        this.clip = new UnityScript.Lang.Array();
        object[] objArray = Resources.LoadAll("Samples");
        for (int i = 0; i < objArray.Length; i++)
        {
            AudioClip clip = objArray[i] as AudioClip;
            if (clip != null)
            {
                this.clip.Add(objArray[i]);
            }
        }
        base.StartCoroutine(this.PlayMusic());
    }

    public virtual IEnumerator PlayMusic()
    {
        while (true)
        {
            yield return new WaitForSeconds(UnityEngine.Random.Range(this.mininterval, this.maxinterval));
            AudioClip clip = (AudioClip)this.clip[UnityEngine.Random.Range(0, this.clip.length)];
            Debug.Log("playing " + clip.name);
            ((AudioSource) this.GetComponent(typeof(AudioSource))).PlayOneShot(clip);
        }
    }

    public virtual void Main()
    {
    }
}
