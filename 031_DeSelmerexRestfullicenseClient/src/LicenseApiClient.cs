using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;


	namespace De.Selmerex.Restfullicense.Client
	{
		/// <summary>
		/// Client for interacting with the license API over HTTP.
		/// </summary>
		public class LicenseApiClient
		{
			/// <summary>
			/// One HttpClient with a fixed BaseAddress serves all requests for the lifetime of this
			/// instance.
			/// </summary>
			private readonly HttpClient _httpClient;

				/// <summary>
				/// Initializes a new instance of the <see cref="LicenseApiClient"/> class.
				/// </summary>
				/// <param name="baseUrl">The base URL of the license API. Must be a well-formed absolute URI.</param>
				/// <exception cref="UriFormatException">Thrown when <paramref name="baseUrl"/> is not a valid URI.</exception>
				public LicenseApiClient(string baseUrl)
				{
					// new Uri throws UriFormatException for a malformed or relative baseUrl. The
					// app setting "LicenseServerUrl", where given, points the client at another server.
					_httpClient = new HttpClient
					{
						BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings["LicenseServerUrl"] ?? baseUrl)
					};
					_httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				}

		/// <summary>
		/// Retrieves the license information for a machine by its machine hash.
		/// </summary>
		/// <param name="machinehash">The machine hash identifying the user's machine.</param>
		/// <returns>A <see cref="UserDto"/> object containing license details, or <c>null</c> if not found.</returns>
		public async Task<UserDto> GetLicenseAsync(string machinehash)
			{
				// The path is relative with no leading slash, so it appends to BaseAddress only if
				// that address ends in '/'.
				var response = await _httpClient.GetAsync($"api/user/machines/{machinehash}/licenses");

				if (response.IsSuccessStatusCode)
				{
					var json = await response.Content.ReadAsStringAsync();
					// Returns null for an empty body as well as for a failed request.
					return JsonConvert.DeserializeObject<UserDto>(json);
				}
				else
				{
					var error = await response.Content.ReadAsStringAsync();
					// Failures are only written to the console; callers see null and cannot tell
					// not-found from server errors.
					Console.WriteLine($"Fehler: {response.StatusCode} - {error}");
					return null;
				}
			}

		/// <summary>
		/// Updates the total working time for a given machine by its machine hash.
		/// </summary>
		/// <param name="machinehash">The machine hash identifying the user's machine.</param>
		/// <param name="totalWorkingTimeSec">The new total working time in seconds.</param>
		/// <returns>True if the update was successful; otherwise, false.</returns>
		public async Task<bool> UpdateWorkingTimeAsync(string machinehash, int totalWorkingTimeSec)
		{
			var payload = new WorkingTimeDto { TotalWorkingTimeSec = totalWorkingTimeSec };
			// Serialized as {"TotalWorkingTimeSec":n}; the value is the total, not an increment.
			var content = new StringContent(JsonConvert.SerializeObject(payload), Encoding.UTF8, "application/json");

			// Network errors are not caught here, so they surface as exceptions rather than a
			// false result.
			var response = await _httpClient.PutAsync($"api/user/machines/{machinehash}/workingtime", content);

			if (response.IsSuccessStatusCode)
			{
				return true;
			}
			else
			{
				var error = await response.Content.ReadAsStringAsync();
				Console.WriteLine($"Fehler: {response.StatusCode} - {error}");
				return false;
			}
		}

		/// <summary>
		/// Retrieves the public key in PEM format for a given machine hash.
		/// </summary>
		/// <param name="machinehash">The machine hash identifying the user's machine.</param>
		/// <returns>The public key as a string, or null if not found.</returns>
		public async Task<string> GetPublicKeyAsync(string machinehash)
			{
				var response = await _httpClient.GetAsync($"api/user/machines/{machinehash}/publickey");

				if (response.IsSuccessStatusCode)
				{
					// The body is returned as-is, without JSON parsing, and is expected to be the
					// PEM text.
					return await response.Content.ReadAsStringAsync();
				}
				else
				{
					var error = await response.Content.ReadAsStringAsync();
					Console.WriteLine($"Fehler: {response.StatusCode} - {error}");
					return null;
				}
			}
		}
	}
