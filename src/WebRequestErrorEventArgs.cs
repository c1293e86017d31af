/*
 * Event data for a failed web request, keeping the HttpWebRequest and its exception and exposing
 * both through read-only Request and Error properties.
 */
namespace App.Holders
{
    using System;
    using System.Net;

    internal sealed class WebRequestErrorEventArgs : EventArgs {
        internal HttpWebRequest HttpRequest;
        internal Exception Failure;

        internal WebRequestErrorEventArgs(HttpWebRequest request, Exception failure) {
            HttpRequest = request;
            Failure = failure;
        }

        public HttpWebRequest Request {
            get { return HttpRequest; }
        }

        public Exception Error {
            get { return Failure; }
        }
    }
}
