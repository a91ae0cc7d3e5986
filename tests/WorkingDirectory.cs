using System;
using System.IO;
using Xunit;

// The programs keep their databases in the working directory, so tests change it and must not run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LORREVEX.Tests
{
    /// <summary>Runs a test in a new empty working directory and goes back afterwards.</summary>
    public class WorkingDirectory : IDisposable
    {
        private readonly string previous = Directory.GetCurrentDirectory();
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lorrevex-" + Guid.NewGuid().ToString("N"));

        public WorkingDirectory()
        {
            Directory.CreateDirectory(Path);
            Directory.SetCurrentDirectory(Path);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(Path, true);
        }
    }
}
