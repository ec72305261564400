/*
 * Drives scene visuals from the audio listener's frequency spectrum every frame. Each ball in
 * balls is scaled equally on all three axes by its spectrum bin, the camera field of view follows
 * bin 0, and the point light intensity and ball2 colour follow bin freq.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Visualize : MonoBehaviour
{
    public AudioListener Audio;
    public Color colorStart;
    public Color colorEnd;
    public float duration;
    public GameObject[] balls;
    public GameObject ball2;
    public Light pointLight;
    public int channel;
    public int numSamples;
    public int freq;
    public UnityScript.Lang.Array number;

    public Visualize()
    {
        this.colorStart = Color.red;
        this.colorEnd = Color.green;
        this.duration = 1f;
        this.channel = 1;
        this.numSamples = 256;
        this.freq = 1;
        this.number = new UnityScript.Lang.Array();
    }

    public virtual void Update()
    {
        // Unity requires numSamples to be a power of two from 64 to 8192; the array has numSamples
        // entries, so (balls.Length − 1) × freq must stay below numSamples.
        float[] spectrumData = AudioListener.GetSpectrumData(this.numSamples, this.channel, FFTWindow.Hanning);
        for (int i = 0; i < this.balls.Length; i++)
        {
            // A bin value of 0.04 gives sqrt 0.2, times 5 is 1, so scale 2; the added 1 keeps
            // silent balls at unit size.
            float scale = 1f + (Mathf.Sqrt(spectrumData[i * this.freq]) * 5f);
            Vector3 localScale = this.balls[i].transform.localScale;
            localScale.y = scale;
            this.balls[i].transform.localScale = localScale;
            scale = 1f + (Mathf.Sqrt(spectrumData[i * this.freq]) * 5f);
            localScale = this.balls[i].transform.localScale;
            localScale.x = scale;
            this.balls[i].transform.localScale = localScale;
            scale = 1f + (Mathf.Sqrt(spectrumData[i * this.freq]) * 5f);
            localScale = this.balls[i].transform.localScale;
            localScale.z = scale;
            this.balls[i].transform.localScale = localScale;
        }
        // A bin 0 value of 0.2 widens the view from 60 to 63 degrees.
        Camera.main.fieldOfView = 60f + (spectrumData[0] * 15f);
        this.pointLight.light.intensity = 0.7f + (spectrumData[this.freq] * 1.2f);
        // PingPong folds the bin into the range 0 to duration, and dividing by duration gives Lerp
        // a 0 to 1 factor; with duration 1, a value of 1.3 yields 0.7.
        float t = Mathf.PingPong(spectrumData[this.freq], this.duration) / this.duration;
        this.ball2.renderer.material.color = Color.Lerp(this.colorStart, this.colorEnd, t);
    }

    public virtual void Main()
    {
    }
}
