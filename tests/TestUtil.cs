using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

/// <summary>Reaches the private members that the programs' own handlers use.</summary>
internal static class TestUtil
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Field<T>(object owner, string name)
    {
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, Any);
            if (field != null)
                return (T)field.GetValue(owner);
        }
        throw new MissingFieldException(name);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        Type type = owner as Type ?? owner.GetType();
        try
        {
            return type.GetMethod(name, Any).Invoke(owner is Type ? null : owner, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    public static string TempFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "garmevan-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>Runs a program to its end and returns what it printed.</summary>
    public static string Run(string program, string arguments)
    {
        var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        using (Process process = Process.Start(info))
        {
            string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    /// <summary>
    /// Puts a script named name first on PATH that appends its arguments to a file; returns the
    /// file.
    /// </summary>
    public static string FakeProgram(string name)
    {
        string folder = TempFolder();
        string log = Path.Combine(folder, name + ".log");
        string script = Path.Combine(folder, name);
        File.WriteAllText(script, "#!/bin/sh\necho \"$@\" >> '" + log + "'\n");
        Run("chmod", "+x \"" + script + "\"");
        Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
        return log;
    }

    /// <summary>Waits for a fake program's nth run; returns its arguments.</summary>
    public static string WaitFor(string log, int run)
    {
        for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < run); i++)
            System.Threading.Thread.Sleep(50);
        return File.ReadAllLines(log)[run - 1];
    }
}
