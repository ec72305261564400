// Start: does the Unity host's part for both scripts.
using System;
using UnityEngine;

public class Host
{
    public static void Main(string[] args)
    {
        GameObject speaker = new GameObject();
        speaker.AddComponent<AudioSource>();
        PlaySound sound = speaker.AddComponent<PlaySound>();
        // Start is called by hand; the loop below relies on it having passed a routine to
        // StartCoroutine, since coroutine is otherwise null and the first MoveNext would throw.
        sound.Start();
        for (int i = 0; i < 3; i++)
        {
            // Each MoveNext resumes the routine after its last yield, on top of the first step
            // that the stub StartCoroutine already ran.
            sound.coroutine.MoveNext();
        }
        // Any argument that float.Parse rejects throws here. The parsed values become the data
        // that the stub GetSpectrumData copies into the front of its result.
        AudioListener.spectrum = Array.ConvertAll(args, float.Parse);
        Visualize visualize = new GameObject().AddComponent<Visualize>();
        visualize.balls = new GameObject[] { new GameObject(), new GameObject() };
        visualize.ball2 = new GameObject();
        visualize.pointLight = new GameObject().AddComponent<Light>();
        // Update runs once, directly. Its results are then read back from the ball scales, the
        // main camera, the light and ball2's material.
        visualize.Update();
        foreach (GameObject ball in visualize.balls)
        {
            Vector3 scale = ball.transform.localScale;
            Console.WriteLine($"ball {scale.x} {scale.y} {scale.z}");
        }
        Color color = visualize.ball2.renderer.material.color;
        Console.WriteLine($"fieldOfView {Camera.main.fieldOfView}, intensity {visualize.pointLight.intensity}, color {color.r} {color.g} {color.b}");
    }
}
