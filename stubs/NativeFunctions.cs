// Stand-in for the native alert plugin: ShowAlert prints the alert and keeps it open until the
// console host taps one of its buttons, which calls back with that DialogInterface button.
using System;

public static class NativeFunctions
{
    static string[] labels;
    static Action<DialogInterface> onAnswer;

    public static void ShowAlert(string message, string title, string positive, string negative, string neutral, Action<DialogInterface> action)
    {
        labels = new[] { positive, negative, neutral };
        onAnswer = action;
        Console.WriteLine("Alert " + title + ": " + message + " [" + positive + "] [" + negative + "]" + (neutral == "" ? "" : " [" + neutral + "]"));
    }

    /// <summary>
    /// Taps the open alert's button with this label and closes the alert; false when no open
    /// alert has such a button.
    /// </summary>
    public static bool Tap(string label)
    {
        int index = labels == null || label == "" ? -1 : Array.IndexOf(labels, label);
        if (index < 0)
        {
            return false;
        }
        Action<DialogInterface> action = onAnswer;
        labels = null;
        onAnswer = null;
        action(index == 0 ? DialogInterface.Positive : index == 1 ? DialogInterface.Negative : DialogInterface.Neutral);
        return true;
    }
}
