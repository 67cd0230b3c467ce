// Plays Unity's part: Start, then 20 frames.
using System;
using UnityEngine;

var cycler = new CameraRenderCycler { image = new(), cycleTime = float.Parse(args[0]), alphaMin = float.Parse(args[1]), alphaMax = float.Parse(args[2]), clip = args.Length > 3 };
cycler.SendMessage("Start");
var routine = cycler.coroutine;
int waitStart = 0;
for (int frame = 1; frame <= 20; frame++) {
    cycler.SendMessage("FixedUpdate");
    // A 0.1-second wait resumes five frames after waitStart, which stays 0 for a wait begun in
    // Start.
    if (routine.Current is WaitForSeconds wait && frame - waitStart >= Math.Round(wait.seconds / 0.02)) routine.MoveNext();
    Console.WriteLine($"{frame}: camera {(cycler.camera.enabled ? "on" : "off")}, alpha {cycler.image.material.color.a}");
    if (routine.Current is WaitForEndOfFrame) {
        routine.MoveNext();
        waitStart = frame;
    }
}
