using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks;

/// <summary>
/// Forwards Serilog events to the iiko Front log, so plugin messages appear in the host's own log.
/// </summary>
public class IikoSink : ILogEventSink
{
    private readonly IFormatProvider _formatProvider;

    public IikoSink(IFormatProvider formatProvider)
    {
        _formatProvider = formatProvider;
    }

    public void Emit(LogEvent logEvent)
    {
        var message = logEvent.RenderMessage(_formatProvider);
            
        // Error or Fatal with an exception is checked first so the exception is passed along rather
        // than dropped.
        if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
        {
            PluginContext.Log.Error(message, logEvent.Exception);
            return;
        }
            
        if (logEvent.Level >= LogEventLevel.Error)
        {
            PluginContext.Log.Error(message);
            return;
        }
            
        if (logEvent.Level == LogEventLevel.Information)
        {
            PluginContext.Log.Info(message);
            return;
        }
            
        // Every level other than Error, Fatal and Information, including Debug and Verbose, lands
        // here as a warning.
        PluginContext.Log.Warn(message);
    }
}
