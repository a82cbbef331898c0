// Stand-in for the host's infolog and Global class (not the host itself): messages are collected in order, and
// the start prints them as the host would show them.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Global's helpers add lines, filtered by the set level, to one shared Info list in call
    /// order; a runtime reset replaces the list.
    /// </summary>
    public enum SysInfologLevel { All = 0, WarningsAndErrors = 1, ErrorsOnly = 2, None = 3 }
    /// <summary>The kind of an infolog line (the X++ Exception enum's first values).</summary>
    public enum InfologType { Info = 0, Warning = 1, Deadlock = 2, Error = 3 }

    public partial class Info : XppObjectBase
    {
        public readonly List<KeyValuePair<InfologType, string>> Lines = new List<KeyValuePair<InfologType, string>>();
        SysInfologLevel level = SysInfologLevel.All;

        public void add(object type, string text)
        {
            var t = (InfologType)CastHelper.ObjectToInt(type);
            if (level == SysInfologLevel.None || (level == SysInfologLevel.ErrorsOnly && t != InfologType.Error)
                || (level == SysInfologLevel.WarningsAndErrors && t == InfologType.Info)) return;
            lock (Lines) Lines.Add(new KeyValuePair<InfologType, string>(t, text ?? ""));
        }
        public int line() { lock (Lines) return Lines.Count; }
        public int num() => line();
        public void clear(int fromLine = 0) { lock (Lines) if (fromLine < Lines.Count) Lines.RemoveRange(Math.Max(fromLine, 0), Lines.Count - Math.Max(fromLine, 0)); }
        public SysInfologLevel infologLevel() => level;
        public void setInfoLogLevel(SysInfologLevel value) => level = value;
        public string text(int index) { lock (Lines) return index >= 1 && index <= Lines.Count ? Lines[index - 1].Value : ""; }
    }

    public static partial class Global
    {
        static Info infologValue = new Info();
        static Global() { XppRuntime.Resetting += () => infologValue = new Info(); }

        public static Info infolog => infologValue;
        public static object classFactory => ClassFactory.Instance;

        public static object info(string text) { infolog.add(InfologType.Info, text); return InfologType.Info; }
        public static object warning(string text) { infolog.add(InfologType.Warning, text); return InfologType.Warning; }
        public static object error(object text) { infolog.add(InfologType.Error, CastHelper.ObjectToString(text)); return InfologType.Error; }
        /// <summary>
        /// checkFailed logs an error here, unlike the host's Global::checkFailed, which logs a
        /// warning.
        /// </summary>
        public static bool checkFailed(object text) { error(text); return false; }

        public static string LastError()
        {
            lock (infolog.Lines) return infolog.Lines.LastOrDefault(l => l.Key == InfologType.Error).Value ?? "Error";
        }
    }
}
