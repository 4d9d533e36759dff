/*
 * Checks three shared helpers: a resource collection that ignores a second resource with a name it
 * already holds, a converter that maps null input to a default chosen by a type name, and a check
 * that reads an exception as a lost connection or not. For the network checks, a listener on port
 * 0 is started, the loopback port it was given is read and the listener is stopped, so a request
 * to that port is refused.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using DorvaVan.Common;
using Generations.AppUpdater;
using Xunit;

namespace DorvaVan.Tests.Common
{
    public class CommonTests
    {
        [Fact]
        public void ResourceFilesKeepsTheFirstOfTwoResourcesWithOneName()
        {
            // The second Resource has the same name, and the assertions show the collection keeps
            // the first instance instead of replacing it with the later one.
            var files = new ResourceFiles();
            var first = new Resource("setup.exe");
            files.AddResource(first);
            files.AddResource(new Resource("setup.exe"));

            Assert.Single(files.ResourceList);
            Assert.Same(first, files.GetResource("setup.exe"));
            Assert.Null(files.GetResource("other.dll"));
            Assert.False(files.ResourceExists("other.dll"));
        }

        [Fact]
        public void IsDBNullGivesEachTypesDefault()
        {
            // Null and DBNull become the named type's default, but a value that is present comes
            // back as given, so "12.5" stays a string and is not parsed.
            Assert.Equal("", Utilities.isDBNull(null, "string"));
            Assert.Equal(0d, Utilities.isDBNull(DBNull.Value, "double"));
            // An empty string with the datetime type gives a date in 1900; only the year is
            // checked, after a round trip through ToString and Parse.
            Assert.Equal(1900, DateTime.Parse(Utilities.isDBNull("", "datetime").ToString()).Year);
            Assert.Equal("12.5", Utilities.isDBNull("12.5", "double"));
        }

        [Fact]
        public void CheckNetConnectionByExceptionIsFalseOnlyWhenTheServerCannotBeReached()
        {
            // A port that nothing listens on: the call fails as an unreachable endpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Exception unreachable = null;
            try
            {
                // GetResponse throws because nothing listens on the released port, and the caught
                // exception is the input the helper must treat as unreachable.
                WebRequest.Create("http://127.0.0.1:" + port + "/").GetResponse();
            }
            catch (Exception ex)
            {
                unreachable = ex;
            }

            Assert.False(Utilities.CheckNetConnectionByException(unreachable));
            // An endpoint-not-found exception wrapped inside a CommunicationException also reads
            // as a lost connection, while any other exception and null return true.
            Assert.False(Utilities.CheckNetConnectionByException(new CommunicationException("wrapped", new EndpointNotFoundException("no endpoint"))));
            Assert.True(Utilities.CheckNetConnectionByException(new InvalidOperationException("other")));
            Assert.True(Utilities.CheckNetConnectionByException(null));
            Assert.False(Utilities.CheckNetConnection("http://127.0.0.1:" + port + "/"));
        }
    }
}
