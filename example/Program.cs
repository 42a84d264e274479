// The host's part, played here in Unity's and the phone app's place: it makes the scripts' objects,
// sends them the phone app's messages read from standard input and runs the engine's frames.
using System;
using System.Collections.Generic;
using UnityEngine;

class Program
{
    static void Main()
    {
        Dictionary<string, MonoBehaviour> objects = new Dictionary<string, MonoBehaviour>();
        foreach (MonoBehaviour behaviour in new MonoBehaviour[] { new ControlManager(), new CubeRotate(), new ShoesRotate() })
        {
            // The key is the class name, so each input line names its script by type.
            objects[behaviour.GetType().Name] = behaviour;
            behaviour.SendMessage("Start");
        }

        // "<object> <method> [message]"; an empty line only runs the second of frames
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // At most three parts, so the message keeps its own spaces.
            string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 1)
            {
                // An unknown object name throws; a missing message is sent as an empty string.
                objects[words[0]].SendMessage(words[1], words.Length > 2 ? words[2] : "");
            }
            for (int frame = 0; frame < 60; frame++)
            {
                foreach (MonoBehaviour behaviour in objects.Values)
                {
                    behaviour.Frame();
                }
            }
            foreach (KeyValuePair<string, MonoBehaviour> pair in objects)
            {
                Console.WriteLine(pair.Key + " " + pair.Value.transform.eulerAngles);
            }
        }
    }
}
