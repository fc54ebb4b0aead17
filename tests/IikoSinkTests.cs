/*
 * Checks how IikoSink maps Serilog levels onto host log lines by capturing standard error:
 * Information becomes INFO, Error becomes ERROR, Error or Fatal with an exception adds the
 * exception after the message, and Verbose, Debug and Warning become WARN.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    private static string HostLog(Action<ILogger> log, IFormatProvider formatProvider = null)
    {
        var error = Console.Error;
        var captured = new StringWriter();
        Console.SetError(captured);
        // The Verbose minimum lets every event reach the sink, and disposing the logger before the
        // writer is restored keeps all output in the capture.
        using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            log(logger);
        Console.SetError(error);
        // Line endings are normalized so that expected strings can use \n on any platform.
        return captured.ToString().Replace(Environment.NewLine, "\n");
    }

    [Fact]
    public void InformationIsForwardedAsInfoRenderedWithTheFormatProvider()
    {
        var decimalComma = new NumberFormatInfo { NumberDecimalSeparator = "," };
        // With a comma decimal separator, 1.5 renders as 1,5, which shows that IikoSink uses the
        // provider it is given.
        Assert.Equal("INFO Total 1,5\n", HostLog(l => l.Information("Total {Total}", 1.5), decimalComma));
    }

    [Fact]
    public void ErrorWithAnExceptionPassesTheExceptionAlong()
    {
        var output = HostLog(l => l.Error(new InvalidOperationException("Printer offline"), "Not printed"));
        Assert.StartsWith("ERROR Not printed System.InvalidOperationException: Printer offline", output);
        var fatal = HostLog(l => l.Fatal(new InvalidOperationException("Till crashed"), "Shift not closed"));
        Assert.StartsWith("ERROR Shift not closed System.InvalidOperationException: Till crashed", fatal);
    }

    [Fact]
    public void ErrorWithoutAnExceptionIsForwardedAsError()
    {
        Assert.Equal("ERROR Not saved\n", HostLog(l => l.Error("Not saved")));
    }

    [Fact]
    public void EveryOtherLevelBecomesWarn()
    {
        var output = HostLog(l =>
        {
            l.Verbose("V");
            l.Debug("D");
            l.Warning("W");
        });
        Assert.Equal("WARN V\nWARN D\nWARN W\n", output);
    }
}
