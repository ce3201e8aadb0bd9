using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Communication.TcpIp;
using S7.JsonSchemaIO;

namespace De.Selmerex.NorraRia.Extensions
{

	/// <summary>
	/// Manages S7 PLC communication using JSON schema clients.
	/// Handles client lifecycle and bidirectional data exchange with the application.
	/// </summary>
	public class S7PlcCommunicationManager : IDisposable
	{
		private readonly NorraRiaApp _app;
		private readonly Dictionary<long, S7ClientConnection> _activeConnections;
		private string _lastError;
		private const int ConnectionTimeoutMs = 5000;

		/// <summary>
		/// Raised when the communication status changes.
		/// </summary>
		public event EventHandler<S7PlcStatusEventArgs> StatusChanged;

		public S7PlcCommunicationManager(NorraRiaApp app)
		{
			_app = app;
			_activeConnections = new Dictionary<long, S7ClientConnection>();
			_lastError = string.Empty;
		}

		/// <summary>
		/// Gets the last communication error.
		/// </summary>
		/// <returns>Error message or empty string.</returns>
		public string GetClientError()
		{
			return _lastError;
		}

		/// <summary>
		/// Checks if a specific client is connected.
		/// </summary>
		/// <param name="clientId">The client id.</param>
		/// <returns>True if connected.</returns>
		public bool IsClientConnected(long clientId)
		{
			return _activeConnections.ContainsKey(clientId);
		}

		/// <summary>
		/// Processes all active S7PLC clients.
		/// Establishes connections if needed and performs bidirectional data exchange.
		/// </summary>
		public async Task ProcessCommunicationAsync()
		{
			var activeSettings = _app.Document.Settings.TcpServerClient.Clients
				.Where(c => c.TcpClientMode == TcpClientMode.S7PLC && c.S7PLCSettings != null && !string.IsNullOrWhiteSpace(c.S7PLCSettings.JsonConfig))
				.ToList();

			// Close and remove connections that no longer exist in settings
			var existingClientIds = activeSettings.Select(c => c.Uid).ToHashSet();
			// Connections whose client was removed from settings, switched off S7PLC mode or lost
			// its JSON config are disposed here; their status handler stays attached, so a
			// disconnect message from this dispose still reaches StatusChanged.
			var disconnectList = _activeConnections.Keys.Where(k => !existingClientIds.Contains(k)).ToList();
			foreach (var id in disconnectList)
			{
				_activeConnections[id].Dispose();
				_activeConnections.Remove(id);
			}

			foreach (var client in activeSettings)
			{
				// Clients are handled one after another, so a slow connect (up to the 5000 ms
				// timeout each) delays every later client in the same cycle.
				await ProcessSingleClientAsync(client);
			}
		}

		/// <summary>
		/// Processes a single S7PLC client based on type settings.
		/// Automatically establishes connection if needed.
		/// </summary>
		/// <param name="s7Client">S7PLC client type settings</param>
		/// <returns>True if processing succeeded, false otherwise</returns>
		public async Task<bool> ProcessSingleClientBySettingsAsync(TcpClientSettings s7Client)
		{
			// Cleared at the start so a stale message from an earlier call is not returned by
			// GetClientError after a successful run.
			_lastError = string.Empty;
			if (s7Client == null)
			{
				_lastError = "S7PLC Client ist null";
				return false;
			}

			if (s7Client.TcpClientMode != TcpClientMode.S7PLC)
			{
				_lastError = "Client ist kein S7PLC-Client";
				return false;
			}

			if (s7Client.S7PLCSettings == null || string.IsNullOrWhiteSpace(s7Client.S7PLCSettings.JsonConfig))
			{
				_lastError = "S7PLC-Einstellungen oder JSON-Konfiguration fehlt";
				return false;
			}

			// Process the client - it handles connection internally
			return await ProcessSingleClientAsync(s7Client);
		}


		/// <summary>
		/// Disconnects a specific S7PLC client by its settings.
		/// </summary>
		/// <param name="s7Client">S7PLC client type settings</param>
		public void DisconnectClientBySettings(TcpClientSettings s7Client)
		{
			if (s7Client == null)
				return;

			var clientId = s7Client.Uid;
			if (_activeConnections.TryGetValue(clientId, out var connection))
			{
				connection.StatusChanged -= OnConnectionStatusChanged;
				connection.Dispose();
				_activeConnections.Remove(clientId);
			}
		}

		/// <summary>
		/// Processes a single S7PLC client.
		/// </summary>
		/// <param name="s7Client">The client settings.</param>
		private async Task<bool> ProcessSingleClientAsync(TcpClientSettings s7Client)
		{
			S7ClientConnection connection;
			long clientId = s7Client.Uid;
			try
			{
				if (!_activeConnections.TryGetValue(clientId, out connection))
				{
					// A switched-off client gets no new connection, but one that already exists
					// keeps being processed until it is removed.
					if (!s7Client.On) return false;
					// Get schema
					S7DbSchema schema;
					try
					{
						schema = S7JsonSchemaClient.FromJson(s7Client.S7PLCSettings.JsonConfig);
					}
					catch (Exception ex)
					{
						var errorMsg = $"S7PLC Schema Error: {ex.Message}";
						_app.Logger.Info(errorMsg);
						OnStatusChanged(S7PlcStatus.Error, errorMsg, clientId);
						_lastError = errorMsg;
						return false;
					}

					if (schema == null)
					{
						_lastError = "Schema konnte nicht geladen werden";
						var errorMsg = $"S7PLC Schema Error: {_lastError}";
						_app.Logger.Info(errorMsg);
						OnStatusChanged(S7PlcStatus.Error, errorMsg, clientId);
						return false;
					}


					// Create new connection
					connection = new S7ClientConnection(schema, _app, clientId);
					connection.StatusChanged += OnConnectionStatusChanged;
					// The connection is registered before connecting, so a failed connect below
					// finds it in the dictionary and disposes it.
					_activeConnections[clientId] = connection;
				}

				// Ensure connection is established
				if (!await connection.EnsureConnectedAsync(ConnectionTimeoutMs))
				{
					var errorMsg = $"S7PLC Connection failed for client {clientId}";
					_lastError = errorMsg;

					// Remove broken connection so it gets reestablished next cycle
					if (_activeConnections.TryGetValue(clientId, out var conn))
					{
						conn.StatusChanged -= OnConnectionStatusChanged;
						conn.Dispose();
						_activeConnections.Remove(clientId);
					}
					return false;
				}

				// Read from S7 PLC
				IDictionary<string, object> readData = null;
				if (connection.Schema.FieldsRead != null && connection.Schema.FieldsRead.Count > 0)
				{
					// ReadAll is blocking, so it runs on the thread pool; errors are turned into a
					// null result because null is the failure signal checked below.
					readData = await Task.Run(() =>
					{
						try
						{
							var result = connection.Client.ReadAll();
							return (IDictionary<string, object>)result;
						}
						catch (Exception ex)
						{
							var errorMsg = $"S7PLC ReadAll Error: {ex.Message}";
							_app.Logger.Info(errorMsg);
							OnStatusChanged(S7PlcStatus.Error, errorMsg, clientId);
							_lastError = errorMsg;
							return null;
						}
					});

					// Remove broken connection on read error
					if (readData == null)
					{
						if (_activeConnections.TryGetValue(clientId, out var conn))
						{
							conn.StatusChanged -= OnConnectionStatusChanged;
							conn.Dispose();
							_activeConnections.Remove(clientId);
						}
						return false;
					}

					// Update DataChannels with read values
					foreach (var dcl in _app.Document.Settings.DataChannelLinks)
					{
						if (dcl.DataChannel == null || string.IsNullOrEmpty(dcl.DataChannel.Name))
							continue;

						// Send links are skipped here so a value read from the PLC never
						// overwrites an outgoing value before it is written.
						if (dcl.IsSendCommand())
							continue;

						// Names are matched exactly against the read result, while the write side
						// below matches field names ignoring case.
						if (readData.TryGetValue(dcl.DataChannel.Name, out var rawValue) && rawValue != null)
						{
							// Convert to string since DataChannel.Value expects string
							string strValue = ConvertFromS7Type(rawValue, clientId);
							// A null or missing read value leaves the channel's previous value
							// untouched.
							if (strValue != null)
							{
								dcl.DataChannel.Value = strValue;
							}
						}
					}
				}

				// Write to S7 PLC
				if (connection.Schema.FieldsWrite != null && connection.Schema.FieldsWrite.Count > 0)
				{
					var writeDict = new Dictionary<string, object>();
					var onActionLinksToClear = new List<DataChannelLink>();

					foreach (var dcl in _app.Document.Settings.DataChannelLinks)
					{
						if (dcl.DataChannel == null || string.IsNullOrEmpty(dcl.DataChannel.Name))
							continue;

						if (dcl.IsSendCommand())
						{
							// Links without a matching write field are ignored silently.
							var field = connection.Schema.FieldsWrite.Find(f =>
								f.Name.Equals(dcl.DataChannel.Name, StringComparison.OrdinalIgnoreCase));

							if (field != null)
							{
								string value = dcl.DataChannel.Value ?? "";
								bool isOnAction = dcl.TransmissionType == TransmissionType.OnAction;

								// Skip empty OnAction values
								if (isOnAction)
								{
									// An empty OnAction value means nothing is pending, so no
									// write is made; cyclic links with an empty value also produce
									// no write, because ConvertToS7Type returns null for empty
									// strings.
									if (value.Length == 0)
									{
										continue;
									}
								}

								var convertedValue = ConvertToS7Type(value, field.Type, clientId);
								if (convertedValue != null)
								{
									writeDict[dcl.DataChannel.Name] = convertedValue;
									if (isOnAction)
									{
										// Only OnAction links whose value converted are cleared
										// later; a value that fails to convert stays in the
										// channel and is tried again each cycle.
										onActionLinksToClear.Add(dcl);
									}
								}
							}
						}
					}


					if (writeDict.Count > 0)
					{
						// All fields are sent in one Write call, so one failing field fails the
						// whole batch and no OnAction value is cleared.
						bool writeSuccess = await Task.Run(() =>
						{
							try
							{
								connection.Client.Write(writeDict);
								return true;
							}
							catch (Exception ex)
							{
								var errorMsg = $"S7PLC Write Error: {ex.Message}";
								_app.Logger.Info(errorMsg);
								OnStatusChanged(S7PlcStatus.Error, errorMsg, clientId);
								_lastError = errorMsg;
								return false;
							}
						});

						if (!writeSuccess)
						{
							// Remove broken connection on write error
							if (_activeConnections.TryGetValue(clientId, out var conn))
							{
								conn.StatusChanged -= OnConnectionStatusChanged;
								conn.Dispose();
								_activeConnections.Remove(clientId);
							}

							return false;
						}

						// Clear OnAction values after successful write
						foreach (var dcl in onActionLinksToClear)
						{
							// Clearing only after a successful write keeps a pending OnAction
							// value for the next cycle when the write fails.
							dcl.DataChannel.Value = "";
						}
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				// Any other exception also drops the connection so the next cycle rebuilds it from
				// settings.
				var errorMsg = $"S7PLC Unexpected Error: {ex.Message}";
				_app.Logger.Info(errorMsg);
				OnStatusChanged(S7PlcStatus.Error, errorMsg, clientId);
				_lastError = errorMsg;

				// Bei unerwartetem Fehler Conn neuaufbauen
				if (_activeConnections.TryGetValue(clientId, out var conn))
				{
					conn.StatusChanged -= OnConnectionStatusChanged;
					conn.Dispose();
					_activeConnections.Remove(clientId);
				}

				return false;
			}
		}

		/// <summary>
		/// Converts S7 PLC value (object) to string for DataChannel.
		/// </summary>
		/// <param name="value">Raw value from S7 PLC.</param>
		/// <param name="clientId">Client ID for error logging.</param>
		/// <returns>String value or empty string on error.</returns>
		private string ConvertFromS7Type(object value, long clientId)
		{
			if (value == null)
				return "";

			try
			{
				// Booleans become "1"/"0", which ConvertToS7Type accepts again for BOOL fields.
				if (value is bool)
				{
					bool b = (bool)value;
					return b ? "1" : "0";
				}
				else if (value is float f)
					return f.ToString(CultureInfo.InvariantCulture);
				else if (value is double d)
					return d.ToString(CultureInfo.InvariantCulture);
				else
					return value.ToString();
			}
			catch (Exception ex)
			{
				var errorMsg = $"S7PLC ConvertFromS7Type Error: {ex.Message}";
				_app.Logger.Info(errorMsg);
				OnStatusChanged(S7PlcStatus.Error, errorMsg, clientId);
				_lastError = errorMsg;
				return "";
			}
		}

		/// <summary>
		/// Converts DataChannel string value to S7 PLC type based on field type.
		/// </summary>
		/// <param name="value">String value from DataChannel.</param>
		/// <param name="fieldType">Target S7 field type.</param>
		/// <param name="clientId">Client ID for error logging.</param>
		/// <returns>Converted value or null on error.</returns>
		private object ConvertToS7Type(string value, S7FieldType fieldType, long clientId)
		{
			// Null or empty yields null, which callers treat as "do not write".
			if (string.IsNullOrEmpty(value))
				return null;

			try
			{
				switch (fieldType)
				{
					case S7FieldType.Bool:
						// Handle both "1"/"0" and "true"/"false" formats
						if (bool.TryParse(value, out bool boolVal))
							return boolVal;
						// Handle "1" and "0" as bool
						if (value == "1") return true;
						if (value == "0") return false;
						return null;

					case S7FieldType.Byte:
						if (byte.TryParse(value, out byte byteVal))
							return byteVal;
						return null;

					case S7FieldType.Int:
						if (short.TryParse(value, out short intVal))
							return intVal;
						// Values outside the short range are narrowed by an unchecked cast and
						// wrap, e.g. "40000" becomes -25536.
						if(int.TryParse(value, out int intVal2))
							return (short)intVal2;
						return null;

					case S7FieldType.Real:
						// Commas are replaced first so "1,5" and "1.5" both parse to 1.5 under
						// invariant culture.
						if (float.TryParse(value.Replace(',', '.'),
								NumberStyles.Float,
								CultureInfo.InvariantCulture,
								out float realVal))
							return realVal;
						return null;

					case S7FieldType.Char:
						// Only the first character is sent; the rest of the string is dropped.
						return value.Length > 0 ? value[0] : '\0';

					case S7FieldType.String:
						return value;

					default:
						// Unknown field types receive the raw string unchanged.
						return value;
				}
			}
			catch (Exception ex)
			{
				var errorMsg = $"S7PLC ConvertToS7Type Error: {ex.Message}";
				_app.Logger.Info(errorMsg);
				OnStatusChanged(S7PlcStatus.Error, errorMsg, clientId);
				_lastError = errorMsg;
				return null;
			}
		}

		/// <summary>
		/// Event handler for connection status changes.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void OnConnectionStatusChanged(object sender, S7PlcStatusEventArgs e)
		{
			if (e.Status == S7PlcStatus.Error)
			{
				// Connection errors also update the last error, so GetClientError reflects
				// connect, disconnect and dispose failures too.
				_lastError = e.Message;
			}
			StatusChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Raises the StatusChanged event.
		/// </summary>
		/// <param name="status">The new status.</param>
		/// <param name="message">Optional status message.</param>
		/// <param name="clientId">The client id.</param>
		protected virtual void OnStatusChanged(S7PlcStatus status, string message, long clientId)
		{
			StatusChanged?.Invoke(this, new S7PlcStatusEventArgs(status, message, clientId));
		}

		/// <summary>
		/// Disposes the S7 PLC communication resources.
		/// </summary>
		public void Dispose()
		{
			foreach (var connection in _activeConnections.Values)
			{
				connection.StatusChanged -= OnConnectionStatusChanged;
				connection.Dispose();
			}
			_activeConnections.Clear();
		}

		#region Nested Types

		/// <summary>
		/// Represents an active S7 PLC client connection.
		/// </summary>
		private class S7ClientConnection : IDisposable
		{
			private bool _isConnected;
			private readonly long _clientId;
			private readonly NorraRiaApp _app;

			/// <summary>
			/// Gets the S7 database schema.
			/// </summary>
			public S7DbSchema Schema { get; }

			/// <summary>
			/// Gets the S7 JSON schema client.
			/// </summary>
			public S7JsonSchemaClient Client { get; private set; }

			/// <summary>
			/// Raised when the connection status changes.
			/// </summary>
			public event EventHandler<S7PlcStatusEventArgs> StatusChanged;

			public S7ClientConnection(S7DbSchema schema, NorraRiaApp app, long clientId)
			{
				Schema = schema;
				_app = app;
				_clientId = clientId;
				Client = new S7JsonSchemaClient(schema);
				_isConnected = false;
			}

			/// <summary>
			/// Ensures the client is connected. Attempts to connect if not already connected.
			/// </summary>
			/// <param name="timeoutMs">Timeout in milliseconds.</param>
			/// <returns>True if connected, false otherwise.</returns>
			public async Task<bool> EnsureConnectedAsync(int timeoutMs)
			{
				// Once marked connected this never checks the link again; a dropped PLC is only
				// noticed when a read or write fails and the connection is disposed.
				if (_isConnected)
					return true;

				CancellationTokenSource cts = null;
				try
				{
					// The timeout token only cancels the task before it starts; a Connect call
					// that is already running is not interrupted by it.
					cts = new CancellationTokenSource(timeoutMs);

					// Run connection in task with timeout
					bool result = await Task.Run(() =>
					{
						try
						{
							Client.Connect();
							return true;
						}
						catch (Exception ex)
						{
							var errorMsg = $"S7PLC Connect Error for client {_clientId}: {ex.Message}";
							_app.Logger.Info(errorMsg);
							OnStatusChanged(S7PlcStatus.Error, errorMsg);
							return false;
						}
					}, cts.Token).ConfigureAwait(false);

					if (!result)
					{
						_isConnected = false;
						return false;
					}

					_isConnected = true;
					var statusMsg = $"S7PLC Connected for client {_clientId}";
					_app.Logger.Info(statusMsg);
					OnStatusChanged(S7PlcStatus.Connected, statusMsg);
					return true;
				}
				catch (OperationCanceledException)
				{
					var errorMsg = $"S7PLC Connect Timeout for client {_clientId} ({timeoutMs}ms)";
					_app.Logger.Info(errorMsg);
					OnStatusChanged(S7PlcStatus.Error, errorMsg);
					_isConnected = false;
					return false;
				}
				finally
				{
					cts?.Dispose();
				}
			}

			public void Dispose()
			{
				bool wasConnected = _isConnected;
				_isConnected = false;

				// Disconnect is only attempted after a successful connect; the client itself is
				// disposed in either case.
				if (wasConnected)
				{
					try
					{
						Client.Disconnect();
						var statusMsg = $"S7PLC Disconnected for client {_clientId}";
						_app.Logger.Info(statusMsg);
						OnStatusChanged(S7PlcStatus.Disconnected, statusMsg);
					}
					catch (Exception ex)
					{
						var errorMsg = $"S7PLC Disconnect Error for client {_clientId}: {ex.Message}";
						_app.Logger.Info(errorMsg);
						OnStatusChanged(S7PlcStatus.Error, errorMsg);
					}
				}

				try
				{
					Client?.Dispose();
				}
				catch (Exception ex)
				{
					var errorMsg = $"S7PLC Dispose Error for client {_clientId}: {ex.Message}";
					_app.Logger.Info(errorMsg);
					OnStatusChanged(S7PlcStatus.Error, errorMsg);
				}
			}


			/// <summary>
			/// Raises the StatusChanged event.
			/// </summary>
			/// <param name="status">The new status.</param>
			/// <param name="message">Optional status message.</param>
			protected virtual void OnStatusChanged(S7PlcStatus status, string message)
			{
				StatusChanged?.Invoke(this, new S7PlcStatusEventArgs(status, message, _clientId));
			}
		}

		#endregion
	}

	/// <summary>
	/// Provides data for S7 PLC status change events.
	/// </summary>
	public class S7PlcStatusEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the connection status.
		/// </summary>
		public S7PlcStatus Status { get; }

		/// <summary>
		/// Gets the status message.
		/// </summary>
		public string Message { get; }

		/// <summary>
		/// Gets the client ID.
		/// </summary>
		public long ClientId { get; }

		/// <summary>
		/// Gets the timestamp of the status change.
		/// </summary>
		public DateTime Timestamp { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="S7PlcStatusEventArgs"/> class.
		/// </summary>
		/// <param name="status">The status.</param>
		/// <param name="message">The status message.</param>
		/// <param name="clientId">The client id.</param>
		public S7PlcStatusEventArgs(S7PlcStatus status, string message, long clientId)
		{
			Status = status;
			Message = message;
			ClientId = clientId;
			// Local time of construction, not the time of the underlying PLC event.
			Timestamp = DateTime.Now;
		}
	}
}
