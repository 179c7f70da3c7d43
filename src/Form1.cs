namespace WindowsFormsApp1
{
    /// <summary>
    /// Holds the settings shared by every window. The main window of the larger program is not
    /// part of this one; only its Globals are.
    /// </summary>
    public class Form1
    {
        public class Globals
        {
            // The controller (DDC) that every broker command targets.
            public static string DDC = "";
        }
    }
}
