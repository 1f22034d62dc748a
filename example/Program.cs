// Example start: does Unity's part for TrafficMovementHandler. It builds one traffic object as the game has it
// and, for each argument Event:Tag, sends it OnTrigger + Event with a Collider tagged Tag.
using System;
using SWS;
using UnityEngine;

// Each argument reuses the same traffic object, so earlier triggers affect later ones.
GameObject traffic = CreateTraffic();
foreach (string arg in args)
{
    Console.WriteLine(arg + ": " + Trigger(traffic, arg));
}

public partial class Program
{
    public static GameObject CreateTraffic()
    {
        GameObject traffic = new GameObject();
        traffic.AddComponent<splineMove>();
        traffic.AddComponent<TrafficMovementHandler>();
        GameObject body = new GameObject();
        body.transform.SetParent(traffic.transform);
        // Trigger counts exactly ten parts, so both loops must change together.
        for (int i = 0; i < 10; i++)
        {
            GameObject part = new GameObject();
            part.transform.SetParent(body.transform);
            part.AddComponent<Animation>().Play();
        }
        return traffic;
    }

    // Sends the trigger message and tells how the traffic object stands after it.
    public static string Trigger(GameObject traffic, string arg)
    {
        // Without a colon, eventAndTag[1] throws IndexOutOfRangeException; anything after a second
        // colon is dropped.
        string[] eventAndTag = arg.Split(':');
        GameObject other = new GameObject();
        other.tag = eventAndTag[1];
        traffic.SendMessage("OnTrigger" + eventAndTag[0], other.AddComponent<Collider>());

        int playing = 0;
        for (int i = 0; i < 10; i++)
        {
            // Child 0 is the body, the traffic object's only child.
            if (traffic.transform.GetChild(0).GetChild(i).gameObject.GetComponent<Animation>().isPlaying)
            {
                playing++;
            }
        }
        return (traffic.GetComponent<splineMove>().isPaused ? "paused" : "moving") + ", " + playing + " of 10 animations playing";
    }
}
