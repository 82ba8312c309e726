/*
 * Builds a Serilog logger that sends every level to the till log through IikoSink with ru-RU
 * formatting, then logs four sample events.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration()
    .MinimumLevel.Verbose()
    .WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU"))
    .CreateLogger();

logger.Information("{Plugin} {Version} запущен", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Сумма заказа {Sum}", 12.5m);
logger.Error("Заказ не найден");
logger.Error(new InvalidOperationException("касса недоступна"), "Ошибка оплаты");
