// The host's command loop: options, first scene, and one command a line (frames, tap, drag, pinch, key, type, screen, quit).
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

namespace GamePlayer
{
    /// <summary>
    /// Holds only the writer for replies; each command advances the engine synchronously, one
    /// Engine.Frame call per simulated input step.
    /// </summary>
    public class Player
    {
        readonly TextWriter output;

        public Player(TextWriter output) { this.output = output; }

        /// <summary>Options: --screen WxH, --seed N, --component NAME. Resets the engine, registers the scenes and loads the first one.</summary>
        public static Player Start(string[] args, TextWriter output)
        {
            // The reset comes before option parsing, so the screen size, seed and scene
            // registration below all apply to the reset engine.
            Engine.Reset();
            Application.UrlOut = output;
            string component = null;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--screen":
                        // Each option takes its value from the next argument through ++i;
                        // "--screen 800x600" splits on 'x' into width 800 and height 600.
                        var wh = args[++i].Split('x');
                        Screen.width = int.Parse(wh[0]); Screen.height = int.Parse(wh[1]);
                        break;
                    case "--seed": UnityEngine.Random.InitState(int.Parse(args[++i])); break;
                    case "--component": component = args[++i]; break;
                    // Run catches ArgumentException and turns it into exit code 2.
                    default: throw new ArgumentException("unknown option " + args[i]);
                }
            }
            Scenes.RegisterAll();
            // RegisterComponent throws ArgumentException for a script name it cannot find, so an
            // unknown component also ends in exit code 2.
            if (component != null) Scenes.RegisterComponent(component);
            Engine.LoadScene(component ?? Scenes.First);
            return new Player(output);
        }

        public static int Run(string[] args, TextReader input, TextWriter output)
        {
            Player p;
            try { p = Start(args, output); }
            catch (ArgumentException e) { Console.Error.WriteLine(e.Message); return 2; }
            string line;
            while ((line = input.ReadLine()) != null)
                if (!p.Execute(line)) return 0;
            // Reached only when input ends without a quit line, so the pause message is sent in
            // both cases.
            p.Execute("quit");
            return 0;
        }

        /// <summary>Runs one command line; false after `quit`, which sends the app's pause first. X Y are screen pixels from the top-left.</summary>
        public bool Execute(string line)
        {
            // With empty entries removed, repeated spaces are harmless and a blank line does
            // nothing.
            string[] a = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (a.Length == 0) return true;
            // Parsing with the invariant culture reads "1.5" the same way whatever the machine's
            // locale is.
            float F(int i) => float.Parse(a[i], CultureInfo.InvariantCulture);
            // Any frames that ran before a parse error still stand. For example, "drag 0 0 10"
            // fails on the missing a[5] before any frame runs.
            try { return Do(a, line, F); }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
            {
                output.WriteLine("bad command: " + line);
                return true;
            }
        }

        bool Do(string[] a, string line, Func<int, float> F)
        {
            switch (a[0])
            {
                // Leaving the program is leaving the app: the phone sends the pause first (the game saves).
                case "quit": Engine.SendToAll("OnApplicationPause", true); return false;
                case "frames": Engine.Frames(int.Parse(a[1])); break;
                case "tap":
                    // Press and release each get their own frame, so scripts see the touch go down
                    // on one frame and up on the next.
                    Input.SetPointer(true, F(1), F(2)); Engine.Frame();
                    Input.SetPointer(false, F(1), F(2)); Engine.Frame();
                    break;
                case "drag":
                    // "drag X1 Y1 X2 Y2 N" runs N+2 frames. For example, "drag 0 0 100 0 4"
                    // presses at x=0, moves through 25, 50, 75 and 100, then releases.
                    int n = int.Parse(a[5]);
                    Input.SetPointer(true, F(1), F(2)); Engine.Frame();
                    for (int i = 1; i <= n; i++) { Input.SetPointer(true, F(1) + (F(3) - F(1)) * i / n, F(2) + (F(4) - F(2)) * i / n); Engine.Frame(); }
                    Input.SetPointer(false, F(3), F(4)); Engine.Frame();
                    break;
                case "pinch":
                    int m = int.Parse(a[5]);
                    // The end centre is used only when both X2 and Y2 are given; otherwise the
                    // centre stays at X Y.
                    float x2 = a.Length > 7 ? F(6) : F(1), y2 = a.Length > 7 ? F(7) : F(2), cx = F(1), cy = F(2);
                    for (int i = 0; i <= m; i++)
                    {
                        // The fingers sit D/2 either side of the centre. For example, "pinch 100
                        // 100 40 80 2" places them at 80/120, then 70/130, then 60/140.
                        float d = (F(3) + (F(4) - F(3)) * i / m) / 2;
                        cx = F(1) + (x2 - F(1)) * i / m; cy = F(2) + (y2 - F(2)) * i / m;
                        Input.SetPointer(true, cx - d, cy); Input.SetSecondFinger(true, cx + d, cy); Engine.Frame();
                    }
                    Input.SetSecondFinger(false, cx, cy); Input.SetPointer(false, cx, cy); Engine.Frame();
                    break;
                case "key":
                    Input.PressKey(a[1]); Engine.Frame();
                    break;
                case "type":
                    // The text is taken from the raw line, so inner spaces survive. When no
                    // keyboard is open, no frame runs.
                    if (!TouchScreenKeyboard.Type(line.Trim().Substring(4).TrimStart())) output.WriteLine("no keyboard open");
                    else Engine.Frame();
                    break;
                case "screen":
                    foreach (var d in Engine.Drawn) output.WriteLine(d);
                    break;
                default: output.WriteLine("unknown command: " + line); break;
            }
            return true;
        }
    }
}
