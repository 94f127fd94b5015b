/*
 * Starts the program's entry point once on an STA thread, waits for its first open form, closes
 * that form on the form's own thread and requires Main to return within ten seconds. Both tests
 * then check the window that single run produced.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace _1505BSatEdit.Tests
{
    public class ProgramTests
    {
        // Main can run only once in a process, so both tests share this run.
        static readonly Form MainWindow = RunMainAndCloseWindow();

        static Form RunMainAndCloseWindow()
        {
            Thread thread = new Thread(() => typeof(sph1505b).Assembly.EntryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            for (int i = 0; i < 200 && Application.OpenForms.Count == 0; i++)
                Thread.Sleep(50);
            Form window = Application.OpenForms[0];
            window.Invoke(new Action(window.Close));
            Assert.True(thread.Join(10000), "Main did not return once its window closed");
            return window;
        }

        [Fact]
        public void MainOpensTheMainWindow()
        {
            Assert.IsType<sph1505b>(MainWindow);
        }

        [Fact]
        public void ResolverLeavesAMissingAssemblyToTheRuntime()
        {
            // Reading MainWindow makes sure Main has run before the load attempt.
            Assert.NotNull(MainWindow);
            Assert.Throws<FileNotFoundException>(() => Assembly.Load("NotOnDiskNorEmbedded"));
        }
    }
}
