/*
 * Sends sample Information, Debug and Error events, one with an exception, through a Serilog
 * logger whose only sink is IikoSink.
 */
using System;
using Plugin.Extension;
using Serilog;

using var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Debug("Settings read");
logger.Error("Order not saved");
logger.Error(new InvalidOperationException("Printer offline"), "Receipt not printed");
