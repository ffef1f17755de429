/*
 * Wraps a single log4net logger in a static facade so any code can write log lines at debug, info,
 * warn, error or fatal level. Initialize must run first: it loads log4net.config from the
 * executable's folder, fetches the "DebugLogger" logger into _log and sets _enabled. Only then do
 * the level checks and write methods reach log4net. Until then, every write returns at its
 * _enabled gate. Each member catches its own exceptions and prints only the message to the
 * console, so a logging failure never reaches the caller. Uninitialize writes a closing line and
 * releases the logger reference.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Static only, so all callers in the process share the one logger held in _log and the one
    /// flag in _enabled.
    /// </summary>
    public class Log
    {
        #region Field
        /// <summary>
        /// Set by Initialize and cleared to null by Uninitialize; every write and level check goes
        /// through this reference.
        /// </summary>
        static log4net.ILog _log = null;
        /// <summary>
        /// Becomes true only after both configuration and logger lookup succeed in Initialize; it
        /// is the gate checked before any call touches _log.
        /// </summary>
        static bool _enabled = false;
        #endregion

        /// <summary>
        /// 로그 초기화
        /// </summary>
        public static void Initialize()
        {
            // Configuration, lookup and the flag are in one try, so an exception in either of the
            // first two steps leaves _enabled unchanged.
            try
            {
                // The config path is built from Application.StartupPath, so it is resolved against
                // the executable's directory rather than the current working directory.
                log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(Application.StartupPath, "log4net.config")));
                // The name must match a logger defined in log4net.config for its own appenders and
                // level to apply; a name missing from the config yields a logger that inherits the
                // root settings.
                _log = log4net.LogManager.GetLogger("DebugLogger");
                // Set only after _log holds a logger, so the gated methods never run with _enabled
                // true before lookup has succeeded.
                _enabled = true;
                // Written after _enabled is set, because Info returns at its gate while the flag
                // is false and the start marker would be dropped.
                Log.Info("start log---------------------------------------------------------");
            }
            catch (Exception ex)
            {
                 // On a first call that fails, _enabled keeps its initial false, so later writes
                 // return silently and only this console message records the failure.
                 System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 로그 비활성화
        /// </summary>
        public static void Uninitialize()
        {
            // The null check stops a second call, or a call made without a successful Initialize,
            // from writing another end marker.
            if (_log != null)
            {
                // The end marker has to be written before _log is cleared, since Info forwards
                // through _log.
                Log.Info("end log---------------------------------------------------------");
                // _enabled is not reset here, only the logger reference.
                _log = null;
            }
        }

        #region Property
        /// <summary>
        /// log debug
        /// </summary>
        public static bool IsDebugEnabled
        {
            get
            {
                try
                {
                    // The && short-circuits, so before Initialize succeeds _log is never
                    // dereferenced and the result is false. Otherwise the answer follows the
                    // configured threshold: with the logger at INFO, IsDebugEnabled is false while
                    // Info, Warn, Error and Fatal are true. Callers can test this before building
                    // a costly message.
                    return (_enabled && _log.IsDebugEnabled);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
                // Reached only when the try throws, so any failure in the level check reads as
                // "not enabled".
                return false;
            }
        }
        /// <summary>
        /// log error
        /// </summary>
        public static bool IsErrorEnabled
        {
            get
            {
                try
                {
                    // Same rule as the debug check; with the threshold at FATAL this is false, at
                    // ERROR or lower it is true.
                    return (_enabled && _log.IsErrorEnabled);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
                return false;
            }
        }
        /// <summary>
        /// log fatal
        /// </summary>
        public static bool IsFatalEnabled
        {
            get
            {
                try
                {
                    // FATAL is the highest log4net level, so this is true under any threshold
                    // except OFF once initialized.
                    return (_enabled && _log.IsFatalEnabled);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
                return false;
            }
        }
        /// <summary>
        /// log info
        /// </summary>
        public static bool IsInfoEnabled
        {
            get
            {
                try
                {
                    // With a WARN threshold this is false, while the Warn, Error and Fatal checks
                    // stay true.
                    return (_enabled && _log.IsInfoEnabled);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
                return false;
            }
        }
        /// <summary>
        /// log warn
        /// </summary>
        public static bool IsWarnEnabled
        {
            get
            {
                try
                {
                    // Shares the short-circuit and catch-to-false pattern of the other level
                    // checks.
                    return (_enabled && _log.IsWarnEnabled);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message);
                }
                return false;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// debug
        /// </summary>
        /// <param name="message"></param>
        public static void Debug(object message)
        {
            try
            {
                // Every write method opens with this gate, so calls made before a successful
                // Initialize cost one flag test and write nothing.
                if (_enabled == false)
                    return;

                // log4net still applies its own level filter, so the message is dropped when debug
                // is below the configured threshold. The message is an object, and the configured
                // layout renders it.
                _log.Debug(message);
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the console; the caller continues as if the
                // write succeeded.
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// debug
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public static void Debug(object message, Exception exception)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The exception travels to log4net separately from the message, so the layout can
                // render its details in addition to the message text.
                _log.Debug(message, exception);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// debug
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void DebugFormat(string format, params object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // log4net formats with String.Format placeholders: DebugFormat("{0} of {1}", 3, 5)
                // writes "3 of 5". A format with more placeholders than arguments throws a
                // FormatException, which the catch below reduces to a console line.
                _log.DebugFormat(format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// debug
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        public static void DebugFormat(string format, Object arg0)
        {
            try
            {
                if (_enabled == false)
                    return;

                // A call with one argument binds to this overload rather than the params form,
                // because C# prefers a method applicable without expanding params.
                _log.DebugFormat(format, arg0);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// debug
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void DebugFormat(System.IFormatProvider provider, string format, params Object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The provider controls culture-sensitive formatting; with
                // CultureInfo.InvariantCulture, "{0}" applied to 1.5 writes "1.5" whatever the
                // current culture is.
                _log.DebugFormat(provider, format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// debug
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        public static void DebugFormat(string format, Object arg0, Object arg1)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Two-argument form of the same formatting; "{1}-{0}" with "a", "b" writes "b-a".
                _log.DebugFormat(format, arg0, arg1);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// debug
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        public static void DebugFormat(string format, Object arg0, Object arg1, Object arg2)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Three-argument form; placeholders past {2} have no argument and trigger the
                // FormatException path.
                _log.DebugFormat(format, arg0, arg1, arg2);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// error
        /// </summary>
        /// <param name="message"></param>
        public static void Error(object message)
        {
            try
            {
                // Error output passes the same _enabled gate as the other levels; error messages
                // are not written while the logger is not initialized.
                if (_enabled == false)
                    return;

                _log.Error(message);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// error
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public static void Error(object message, Exception exception)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Pairs the message with the exception, so the recorded entry can carry the
                // exception's details rather than just the message text.
                _log.Error(message, exception);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// error
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void ErrorFormat(string format, params object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Passing an existing object[] binds here in normal form, and its elements fill
                // {0}, {1} and so on.
                _log.ErrorFormat(format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// error
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        public static void ErrorFormat(string format, object arg0)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The single-argument overload; its output matches calling the params form with
                // one element.
                _log.ErrorFormat(format, arg0);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// error
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void ErrorFormat(System.IFormatProvider provider, string format, params object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The provider applies to every placeholder in the format, not to one argument.
                _log.ErrorFormat(provider, format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// error
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        public static void ErrorFormat(string format, object arg0, object arg1)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Formatting happens inside log4net, so a bad format string is caught here and the
                // error entry is not written.
                _log.ErrorFormat(format, arg0, arg1);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// error
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        public static void ErrorFormat(string format, object arg0, object arg1, object arg2)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The three-argument error overload; it follows the same gate and catch as the
                // rest.
                _log.ErrorFormat(format, arg0, arg1, arg2);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// fatal
        /// </summary>
        /// <param name="message"></param>
        public static void Fatal(object message)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Fatal is the highest level, so these writes pass the log4net level filter unless
                // the threshold is OFF.
                _log.Fatal(message);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// fatal
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public static void Fatal(object message, Exception exception)
        {
            try
            {
                if (_enabled == false)
                    return;

                // As with Error(message, exception), the exception is handed to log4net alongside
                // the message.
                _log.Fatal(message, exception);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// fatal
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        public static void FatalFormat(string format, Object arg0)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Single-argument fatal format; "{0}" with 42 writes "42".
                _log.FatalFormat(format, arg0);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// fatal
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void FatalFormat(string format, params object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The params form; an empty args array works as long as the format has no
                // placeholders.
                _log.FatalFormat(format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// fatal
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void FatalFormat(System.IFormatProvider provider, string format, params Object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Culture-specific fatal formatting through the supplied provider.
                _log.FatalFormat(provider, format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// fatal
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        public static void FatalFormat(string format, Object arg0, Object arg1)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The two-argument fatal overload, gated and caught like the others.
                _log.FatalFormat(format, arg0, arg1);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// fatal
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        public static void FatalFormat(string format, Object arg0, Object arg1, Object arg2)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The three-argument fatal overload; an exception raised in log4net is caught and
                // printed below.
                _log.FatalFormat(format, arg0, arg1, arg2);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// info
        /// </summary>
        /// <param name="message"></param>
        public static void Info(object message)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Initialize and Uninitialize write their marker lines through this method, so
                // those markers appear only when the configured threshold admits INFO.
                _log.Info(message);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// info
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public static void Info(object message, Exception exception)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Info with an attached exception; it is written only when the threshold is INFO
                // or lower.
                _log.Info(message, exception);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// info
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        public static void InfoFormat(string format, Object arg0)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Single-argument info format; "{0} items" with 7 writes "7 items".
                _log.InfoFormat(format, arg0);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// info
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void InfoFormat(string format, params object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // With args holding 3 and 5, "{0}/{1}" writes "3/5".
                _log.InfoFormat(format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// info
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        public static void InfoFormat(string format, Object arg0, Object arg1)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The two-argument info overload; a null argument formats as an empty string under
                // String.Format rules.
                _log.InfoFormat(format, arg0, arg1);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// info
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void InfoFormat(System.IFormatProvider provider, string format, params Object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Info formatting under the supplied provider's culture rules.
                _log.InfoFormat(provider, format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// info
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        public static void InfoFormat(string format, Object arg0, Object arg1, Object arg2)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The three-argument info overload, with the same gate and catch as every other
                // writer.
                _log.InfoFormat(format, arg0, arg1, arg2);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// warn
        /// </summary>
        /// <param name="message"></param>
        public static void Warn(object message)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Warn sits between INFO and ERROR, so it is written under a WARN, INFO or DEBUG
                // threshold.
                _log.Warn(message);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// warn
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public static void Warn(object message, Exception exception)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The warning goes to log4net together with its exception.
                _log.Warn(message, exception);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// warn
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        public static void WarnFormat(string format, Object arg0)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Single-argument warn format, resolved ahead of the params overload.
                _log.WarnFormat(format, arg0);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// warn
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void WarnFormat(string format, params object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The params warn format; its arguments fill placeholders by index.
                _log.WarnFormat(format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// warn
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        public static void WarnFormat(string format, Object arg0, Object arg1)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The two-argument warn overload.
                _log.WarnFormat(format, arg0, arg1);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// warn
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="format"></param>
        /// <param name="args"></param>
        public static void WarnFormat(System.IFormatProvider provider, string format, params Object[] args)
        {
            try
            {
                if (_enabled == false)
                    return;

                // Warn formatting under the supplied provider's culture rules.
                _log.WarnFormat(provider, format, args);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// warn
        /// </summary>
        /// <param name="format"></param>
        /// <param name="arg0"></param>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        public static void WarnFormat(string format, Object arg0, Object arg1, Object arg2)
        {
            try
            {
                if (_enabled == false)
                    return;

                // The three-argument warn overload, forwarded to log4net unchanged.
                _log.WarnFormat(format, arg0, arg1, arg2);
            }
            catch (Exception ex)
            {
                // As in every writer, the failure is printed to the console and not rethrown, so
                // logging never interrupts the caller.
                System.Console.WriteLine(ex.Message);
            }
        }
        #endregion
    }
}
