using System.Net.Http;
using System.Threading.Tasks;
using System;
using System.Threading;
using System.Windows;

namespace OutputUtils
{
	internal static class WebRequestRetryer
	{
		private const int MaxRetries = 5;

		/// <summary>
		/// The call that owns the prompt, or null. A call and not a thread, because a call may go
		/// on on another pool thread after each await.
		/// </summary>
		private static object _masterCall;

		private static bool _shouldRetry;

		private static readonly object ThreadLock = new object();

		private static string _errorTitle;

		private static string _errorBody;
		
		public static void SetErrorText(string title, string body)
		{
			_errorTitle = title;
			_errorBody = body;
		}

		/// <summary>
		/// This method will run the web request repeatedly for each failure.
		/// </summary>
		public static async Task<HttpResponseMessage> DoRequestAsync(Func<Task<HttpResponseMessage>> request, CancellationToken cancelToken)
		{
			object call = new object();
			int retryCounter = 0;
			try
			{
				while (retryCounter < MaxRetries)
				{
					bool isLastTry = retryCounter == MaxRetries - 1;
					// Only network failures and timeouts are caught. Most exceptions (like NPE) are
					// uninstructive to retry, so they reach the caller instead of the network prompt.
					try
					{
						return await request().ConfigureAwait(false);
					}
					catch (HttpRequestException)
					{
						if (!isLastTry)
						{
							// Waits 2^n seconds plus up to 1 s of jitter, so 1, 2, 4 and 8 s;
							// cancellation during the wait throws out of the method.
							await Task.Delay((1 << retryCounter) * 1000 + new Random().Next(1001), cancelToken);
						}
					}
					catch (TaskCanceledException)
					{
						// With the token not cancelled, this is taken as a timeout and retried like a
						// network failure.
						if (!cancelToken.IsCancellationRequested && !isLastTry)
						{
							await Task.Delay((1 << retryCounter) * 1000 + new Random().Next(1001), cancelToken);
						}
					}

					if (cancelToken.IsCancellationRequested)
					{
						return null;
					}

					if (isLastTry)
					{
						if (ShowOrWaitForErrorMessageBox(call))
						{
							// The increment below makes the next round start at 1, giving four more
							// tries with a first wait of about 2 s.
							retryCounter = 0;
						}
						else
						{
							return null;
						}
					}

					retryCounter += 1;
				}

				return null;
			}
			finally
			{
				// However the call ends, clearing its ownership lets the next failure prompt the
				// user again.
				lock (ThreadLock)
				{
					if (_masterCall == call)
					{
						_masterCall = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the answer, read under the lock, that this call shows or waits for.
		/// </summary>
		private static bool ShowOrWaitForErrorMessageBox(object call)
		{
			lock (ThreadLock)
			{
				// This means no one has gotten here first
				if (_masterCall == null || _masterCall == call)
				{
					_masterCall = call;
					_shouldRetry = MessageBox.Show(_errorBody, _errorTitle, MessageBoxButton.YesNo) == MessageBoxResult.Yes;
				}
				return _shouldRetry;
			}
		}
	}
}
