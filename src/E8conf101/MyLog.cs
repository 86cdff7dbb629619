using System;

namespace E8conf101
{
    /// <summary>
    /// Отладочный журнал: каждый вызов пишет одну строку "тег: текст" в Debug-вывод.
    /// </summary>
    internal static class MyLog
    {
        internal static void d(string tag, string text)
        {
            System.Diagnostics.Debug.WriteLine(tag + ": " + text);
        }

        internal static void d(string tag, string text, int value)
        {
            System.Diagnostics.Debug.WriteLine(tag + ": " + text + value.ToString());
        }

        internal static void d(string tag, string text, byte[] data)
        {
            System.Diagnostics.Debug.WriteLine(tag + ": " + text + BitConverter.ToString(data));
        }
    }
}
