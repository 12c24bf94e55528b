using System;
using Plugin.Extension;
using Serilog;

// Does the host's part: the stand-in's console log shows each event as the host's log gets it.
var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("Order {OrderId} closed", 42);
log.Warning("Printer is slow");
log.Error(new InvalidOperationException("card declined"), "Payment failed");
log.Error("Sync failed");
log.Debug("Cache warmed");
log.Fatal(new Exception("disk full"), "Plugin stopped");
