using System;
using System.IO;
using System.IO.Pipes;
using Xunit;

namespace SteamPunk.Tests
{
    public class ReaderTests
    {
        [Fact]
        public void ReadLineReturnsALineGivenInTimeAndThrowsWhenNoneComes()
        {
            Console.SetIn(new StringReader("3\n"));
            Assert.Equal("3", Reader.ReadLine(4000));

            AnonymousPipeServerStream Silent = new AnonymousPipeServerStream(PipeDirection.In);
            Console.SetIn(new StreamReader(Silent));
            Assert.Throws<TimeoutException>(() => Reader.ReadLine(500));
        }
    }
}
