/*
 * Drives SiemensConnection.InitDeviceData through xUnit and checks what it builds and what it
 * logs. The constructor swaps in a ListLog before any Init call, so each test reads back only the
 * lines written during that test. xUnit builds a new class instance for each test, so every test
 * starts with a fresh connection and log.
 */
using System;
using System.Collections.Generic;
using CynoTro.Logger;
using Xunit;

namespace Siemens.Tests
{
    /// <summary>
    /// Log that keeps its lines
    /// </summary>
    class ListLog : ISRLog
    {
        public List<string> Lines = new List<string>();

        public void DebugFormat(string format, params object[] args)
        {
            // Formats at once, so assertions compare finished text.
            Lines.Add(string.Format(format, args));
        }

        public void Error(string message, Exception exception)
        {
            // Joins message and exception text with a colon, so a refused setting shows up as one
            // line such as "Error while initializing Modem: Invalid Timeout".
            Lines.Add(message + ": " + exception.Message);
        }
    }

    public class SiemensConnectionTests
    {
        readonly ListLog log = new ListLog();
        readonly SiemensConnection connection = new SiemensConnection();

        public SiemensConnectionTests()
        {
            connection.log = log;
        }

        bool Init(string port, int baud, int timeout)
        {
            return connection.InitDeviceData(port, baud, timeout, null, null, null, null, null);
        }

        [Fact]
        public void GoodInputBuildsDriverAndProtocol()
        {
            Assert.True(Init("COM3", 9600, 500));
            Assert.NotNull(connection.serialDriver);
            Assert.NotNull(connection.atHandler);
            Assert.Equal(new[] { "Using port: COM3 @ 9600 baud with timeout: 500." }, log.Lines);
        }

        [Fact]
        public void ProtocolAnswersItsIdentification()
        {
            Init("COM3", 9600, 500);
            Assert.Equal(101, connection.atHandler.ProtocolIdentification());
            Assert.True(connection.atHandler.IsProtocolToBeUsed());
        }

        [Theory]
        [InlineData("COM3", 0, 500, "Baudrate cannot be zero!")]
        [InlineData("", 9600, 500, "COM Port invalid data")]
        [InlineData("COM3", 9600, 0, "Invalid Timeout")]
        public void RefusedSettingsReturnFalse(string port, int baud, int timeout, string message)
        {
            Assert.False(Init(port, baud, timeout));
            Assert.Null(connection.serialDriver);
            // Each refused case must log exactly one error line and no debug line.
            Assert.Equal(new[] { "Error while initializing Modem: " + message }, log.Lines);
        }

        [Fact]
        public void NullLogReturnsFalse()
        {
            // With no log the test expects only a false result, so the failure must not escape as
            // an exception.
            connection.log = null;
            Assert.False(Init("COM3", 9600, 500));
        }
    }
}
