/*
 * Reads text and a length, then shows the cut text after a timer; any failure goes to PrintError.
 */
using System;
using HelpMethods;

Console.Write("Text: ");
string text = Console.ReadLine();
Console.Write("Length: ");
try
{
    string cut = StringHelp.CutString(text, short.Parse(Console.ReadLine()));
    StringHelp.Br();
    TimeHelp.ShowTimer("Cut text: " + cut);
    SystemHelp.Waiting();
}
catch (Exception e)
{
    SystemHelp.PrintError(e);
}
