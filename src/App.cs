/*
 * What the whole run shares: the forms that follow the language, and the debug log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin;

public static class App
{
    public static List<Form> TranslateForms { get; } = new List<Form>();

    public static void Debug(string message, string code)
    {
        Console.WriteLine("[" + code + "] " + message);
    }
}
