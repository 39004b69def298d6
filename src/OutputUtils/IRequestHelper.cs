/*
 * Declares a disposable contract for sending GET requests to endpoints, returning either the body
 * text or the full response message.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace OutputUtils
{
	public interface IRequestHelper : IDisposable
	{
		void AuthenticateRequests(string accessToken);

		Task<string> SendGetRequestAsync(string endpoint);

		HttpClient GetHttpClient();

		Task<HttpResponseMessage> SendGetRequestResponseMessageAsync(string endpoint);
	}
}
