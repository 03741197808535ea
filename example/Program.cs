// Plays the game's part: one MeldaLio call a line of standard input, its arguments separated by spaces.
using System;
using System.Linq;
using UnityEngine;

Application.platform = args.Length > 0 ? Enum.Parse<RuntimePlatform>(args[0]) : RuntimePlatform.Android;
for (string line; (line = Console.ReadLine()) != null;)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var method = typeof(MeldaLio).GetMethod(words[0]);
    // Each later word is converted to the parameter type at its position; too few words throw,
    // extra words are ignored.
    object result = method.Invoke(null, method.GetParameters()
        .Select((p, i) => Convert.ChangeType(words[i + 1], p.ParameterType)).ToArray());
    if (method.ReturnType != typeof(void))
        Console.WriteLine($"{words[0]}: {result}");
}
