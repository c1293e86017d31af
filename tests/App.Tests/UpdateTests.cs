/*
 * Serves a local feed and checks that the update check requests the URL stored in the settings, at
 * the next start.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace App.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void TheUpdateCheckReadsTheFeedTheSettingsPointAt()
        {
            // Binding port 0 lets the system pick a free loopback port, which is released again
            // for the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/feed.xml";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task<HttpListenerContext> request = listener.GetContextAsync();
            try
            {
                HostRunner.ForgetSettings();
                HostRunner.Run(new string[0], host =>
                {
                    host.Settings.UpdateCheckUrl = url;
                    return true;
                });
                // The run that only stores the URL makes no request.
                Assert.False(request.IsCompleted);
                // Each poll waits up to 100 ms and returns true, which ends the run, once the
                // request has arrived.
                HostRunner.Run(new string[0], host => request.Wait(100));
                Assert.True(request.IsCompleted, "the update check did not ask for the feed");
                Assert.Equal("/feed.xml", request.Result.Request.Url.AbsolutePath);
                // Writes a feed into the waiting request's response and closes it.
                byte[] feed = Encoding.UTF8.GetBytes("<update version=\"99.0\"><en-US>Notes</en-US></update>");
                request.Result.Response.OutputStream.Write(feed, 0, feed.Length);
                request.Result.Response.Close();
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
