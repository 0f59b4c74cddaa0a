// A plain stand-in for the Unity engine, which does not run on these machines: it is not the
// engine, only the members that the game's scripts call, plus frame, which plays the engine's part
// in one frame of a behaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// As in Unity, the integer form leaves out max.
        /// </summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public class MonoBehaviour
    {
        float time;
        bool started;
        List<(IEnumerator routine, float wake)> waiting = new List<(IEnumerator, float)>();

        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        /// <summary>
        /// Runs the routine up to its first yield at once; frame resumes it when its wait is over.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                waiting.Add((routine, time + ((WaitForSeconds)routine.Current).seconds));
            }
        }

        /// <summary>
        /// The engine's part in one frame: moves this behaviour's clock on by seconds, calls Start
        /// the first time, then Update, then resumes each coroutine whose wait is over.
        /// </summary>
        public void frame(float seconds)
        {
            time += seconds;
            if (!started)
            {
                started = true;
                call("Start");
            }
            call("Update");
            List<(IEnumerator routine, float wake)> due = waiting.FindAll(w => w.wake <= time);
            waiting.RemoveAll(w => w.wake <= time);
            foreach ((IEnumerator routine, float wake) w in due)
            {
                StartCoroutine(w.routine);
            }
        }

        void call(string name)
        {
            MethodInfo method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(this, null);
            }
        }
    }
}

namespace UnityEngine.UI
{
}

namespace UnityEngine.Advertisements
{
}
