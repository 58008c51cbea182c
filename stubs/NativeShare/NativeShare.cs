// Stand-in for the NativeShare plugin (a third-party Unity asset; the device's share sheet is not rebuilt
// here): Share() prints one line with the file, subject and text that would be shared.
using System;
using System.Collections.Generic;

public class NativeShare
{
    readonly List<string> files = new List<string>();
    string subject = "";
    string text = "";

    public NativeShare AddFile(string filePath)
    {
        files.Add(filePath);
        return this;
    }

    public NativeShare SetSubject(string subject)
    {
        this.subject = subject ?? "";
        return this;
    }

    public NativeShare SetText(string text)
    {
        this.text = text ?? "";
        return this;
    }

    public void Share()
    {
        Console.WriteLine("[share] file: " + string.Join(", ", files) + " | subject: " + subject + " | text: " + text.Replace("\n", " "));
    }
}
