using System;
using System.IO;
using System.Linq;
using System.Text;

namespace eldaVel.Common2.Service
{
	/// <summary>
	/// Logging service implementation. Writes log messages to a file in the config directory
	/// </summary>
	public class LogService
	{
		protected PluginContext _context;
		protected object _mutex;

		protected FileStream _logFile;
		protected StreamWriter _writer;

		protected internal LogService(PluginContext context)
		{
			_context = context;
			_mutex = new object();
		}
	

		protected virtual bool ensureFileOpened()
		{
			lock (_mutex)
			{
				if (_logFile == null)
				{
					try
					{
						var log_filename = string.Format("log-{0}.txt", DateTime.Now.ToString("yyyyMMdd_HHmm"));

						_logFile = File.Open(_context.MapConfigPath(log_filename), FileMode.Append, FileAccess.Write, FileShare.Read);
						_writer = new StreamWriter(_logFile, Encoding.UTF8);
					}
					catch
					{
						//For any case close logging
						this.Close();
						return false;
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// Closes the logging and disposes all the log resources
		/// </summary>
		public void Close()
		{
			if (_writer != null)
			{
				_writer.Close();
			}
			_writer = null;

			if (_logFile != null)
			{
				_logFile.Close();
			}
			_logFile = null;
		}

		/// <summary>
		/// Flushes the logging buffers
		/// </summary>
		public void Flush()
		{
			if (_writer != null)
			{
				_writer.Flush();
			}
			if (_logFile != null)
			{
				_logFile.Flush();
			}
		}

		protected virtual string getLinePrefix(LogLevel ll)
		{
			return string.Format("[{0}] [{1}] ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff"), ll);
		}

		/// <summary>
		/// Logs a simple message to the log
		/// </summary>
		/// <param name="msg">Message to be logged</param>
		/// <param name="flush">Ture to flush file after writting the message</param>
		public void Info(string msg, bool flush = false)
		{
			if (!ensureFileOpened())
				return;

			_writer.WriteLine(getLinePrefix(LogLevel.Info) + msg);
			if (flush)
			{
				this.Flush();
			}
		}

		/// <summary>
		/// Logs a string to the log file using string format method.
		/// </summary>
		/// <param name="format">The same parameters as <see cref="string.Format(string, object[])"/></param>
		/// <param name="args">The same parameters as <see cref="string.Format(string, object[])"/></param>
		public void InfoFormat(string format, params object[] args)
		{
			InfoFormat(format, false, args);
		}

		/// <summary>
		/// Logs a string to the log file using string format method.
		/// </summary>
		/// <param name="format">The same parameters as <see cref="string.Format(string, object[])"/></param>
		/// <param name="flush">Ture to flush file after writting the message</param>
		/// <param name="args">The same parameters as <see cref="string.Format(string, object[])"/></param>
		public void InfoFormat(string format, bool flush, params object[] args)
		{
			if (!ensureFileOpened())
				return;

			_writer.WriteLine(getLinePrefix(LogLevel.Info) + format, args);
			if (flush)
			{
				this.Flush();
			}
		}

		/// <summary>
		/// Logs a simple error message to the log
		/// </summary>
		/// <param name="msg">Message to be logged</param>
		/// <param name="flush">Ture to flush file after writting the message</param>
		public void Error(string msg, bool flush = false)
		{
			if (!ensureFileOpened())
				return;

			_writer.WriteLine(getLinePrefix(LogLevel.Error) + msg);
			if (flush)
			{
				this.Flush();
			}
		}

		/// <summary>
		/// Logs a string to the log file with error level using string format method.
		/// </summary>
		/// <param name="format">The same parameters as <see cref="string.Format(string, object[])"/></param>
		/// <param name="flush">Ture to flush file after writting the message</param>
		/// <param name="args">The same parameters as <see cref="string.Format(string, object[])"/></param>
		public void ErrorFormat(string format, bool flush, params object[] args)
		{
			if (!ensureFileOpened())
				return;

			_writer.WriteLine(getLinePrefix(LogLevel.Error) + format, args);
			if (flush)
			{
				this.Flush();
			}
		}

		/// <summary>
		/// Logs a string to the log file with error level using string format method.
		/// </summary>
		/// <param name="format">The same parameters as <see cref="string.Format(string, object[])"/></param>
		/// <param name="args">The same parameters as <see cref="string.Format(string, object[])"/></param>
		public void ErrorFormat(string format, params object[] args)
		{
			ErrorFormat(format, false, args);
		}
	}
}
