using Plugin.Extension;
using Serilog;
using System;

// Plays the plugin: sets Serilog up to write to the host log, then logs three events.
Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
Log.Information("Plugin {Name} started", Consts.PluginName);
Log.Warning("Terminal is slow");
Log.Error(new TimeoutException("no terminal"), "Payment failed");
Log.CloseAndFlush();
