/*
 * Runs the ConsoleApplication1 entry point with console output captured, then checks that it
 * printed the IPersonDa service line.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace ConsoleApplication1.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainListsPersonDaUnderIPersonDa()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // The entry point is static, so the target is null; an empty array is passed as its
            // args.
            Assembly.Load("ConsoleApplication1").EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Contains("Service------ChesFrame.IDataAccess.IPersonDa", output.ToString());
        }
    }
}
