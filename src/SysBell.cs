using System;
using System.Threading;
using System.Media;

public class BeepSequence 
    {
    public static string[] Arguments;
    public static int ArgIndex;
    public static object BeepCount;
    public static int BeepIndex;
    public static object DelayMs;
    public static double SleepMs;

    public object Run() 
        {
        // Static fields hold all state, so every instance shares it.
        Arguments = Environment.GetCommandLineArgs();

        // The repeat count.
        BeepCount = 3;
        // The sleep interval between sounds.
        DelayMs = 800;

        // Arguments[0] is the program path, so parsing starts at index 1; arguments past the
        // second are ignored.
        for(ArgIndex = 1; ArgIndex <= Arguments.Length - 1; ArgIndex++)
            {
            // The first argument is the repeat count.
            // Usage: sysbell <count> <interval>
            if(ArgIndex == 1)
                {
                BeepCount = Arguments[ArgIndex];
                }

            // The second argument is the sleep interval.
            if(ArgIndex == 2)
                {
                // Kept as a string; parseInt reads only its leading integer, so "500ms" still
                // sleeps 500.
                DelayMs = Arguments[ArgIndex];
                }
            }

        // BeepCount may be the int default or the raw argument string, so the JScript conversion
        // gives one numeric form for both; a non-numeric argument gives NaN, and the loop never
        // runs.
        for(BeepIndex = 0; BeepIndex < Microsoft.JScript.Convert.ToNumber(BeepCount); BeepIndex++)
            {
            SystemSounds.Beep.Play();

            // No pause after the last sound.
            if(BeepIndex < Microsoft.JScript.Convert.ToNumber(BeepCount) - 1)
                {
                // Let the sound finish playing; a non-numeric or negative interval gives none.
                SleepMs = Microsoft.JScript.GlobalObject.parseInt(DelayMs, Microsoft.JScript.Missing.Value);
                Thread.Sleep(SleepMs > 0 ? checked((int)Microsoft.JScript.Convert.CheckIfDoubleIsInteger(
                    SleepMs)) : 0);
                }
            }

        return null;

        }
    }

public class Program 
    {
    public static void Main(string[] args) 
        {
        BeepSequence sequence = new BeepSequence();
        sequence.Run();
        }
    }
