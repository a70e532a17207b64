// A stand-in for the vendor's updater Update.exe, which FormStart downloads from the update address and starts
// (FormStart.cs:99-100, 246). Written from those callers: there is no newer version here, so it says it found
// nothing to install and ends.
using System;

namespace Update
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("Обновлений не найдено: устанавливать нечего.");
        }
    }
}
