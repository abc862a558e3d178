using System;
using System.IO;

namespace Tests
{
    /// <summary>What a piece of the game writes to standard error.</summary>
    public static class Capture
    {
        public static string Errors(Action run)
        {
            var before = Console.Error;
            var errors = new StringWriter();
            Console.SetError(errors);
            try { run(); }
            finally { Console.SetError(before); }
            return errors.ToString();
        }
    }
}
