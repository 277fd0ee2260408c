/*
 * Exercises the HTTP server's configuration round trip and request parsing. A config sent as JSON
 * through the set-parameter REST route is written to a folder, and ReadFromXMLFile gives it back.
 * A folder without a config gets a file with defaults. An unknown route yields null. Query strings
 * are split into parameters with encoded characters decoded.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using HttpServer;
using HttpServer.Configurations;
using Utilities;
using Utilities.Responses;
using Xunit;

namespace Backend.Tests
{
    public class HttpServerConfigurationTests
    {
        [Fact]
        public void ConfigureHttpServerRouteWritesTheConfigThatIsReadBack()
        {
            using (TestFolder folder = new TestFolder())
            {
                HttpServerConfiguration sent = new HttpServerConfiguration
                {
                    ProgressionLiveUrl = "http://127.0.0.1:9090",
                    HttpServerListeningPort = 8123,
                    Username = "user",
                    Password = "secret",
                    DisableIPLookup = false
                };
                // The mapper takes the route, empty parameters, null, the JSON body and the folder
                // where the config is written.
                GenericMapperREST mapper = new GenericMapperREST(GenericMapperREST.SET_HTTP_SERVER_PARAM_REST_URL,
                    new Dictionary<string, string>(), null, JSonConverter.ConvertObjectToJSon(sent), folder.Path);

                BaseResponse response = mapper.ExecuteRequest();

                Assert.IsType<SuccessResponse>(response);
                // Changing the listening settings flags that the HTTP server must restart.
                Assert.True(mapper.DoesRestartHttpServer);
                HttpServerConfiguration read = HttpServerConfiguration.ReadFromXMLFile(folder.Path);
                Assert.Equal("http://127.0.0.1:9090", read.ProgressionLiveUrl);
                Assert.Equal(8123, read.HttpServerListeningPort);
                Assert.Equal("user", read.Username);
                Assert.False(read.DisableIPLookup);
                Assert.Equal(folder.Path, read.ConfigPath);
                Assert.True(read.IsValid());
            }
        }

        [Fact]
        public void AMissingConfigIsWrittenWithDefaultsAndIsNotValid()
        {
            using (TestFolder folder = new TestFolder())
            {
                // The folder is empty, so this read writes a default config file (port 8888) that
                // does not pass IsValid.
                HttpServerConfiguration read = HttpServerConfiguration.ReadFromXMLFile(folder.Path);

                Assert.Equal(8888, read.HttpServerListeningPort);
                Assert.False(read.IsValid());
                Assert.NotNull(FileUtils.ReadFile(folder.Path + "\\" + HttpServerUtils.HTTP_SERVER_CONFIG_FILE_NAME));
            }
        }

        [Fact]
        public void AnUnknownRouteIsLeftToTheProgram()
        {
            // No JSON body or folder is given; a route the mapper doesn't know returns null rather
            // than a response.
            GenericMapperREST mapper = new GenericMapperREST("/unknown", new Dictionary<string, string>(), null);

            Assert.Null(mapper.ExecuteRequest());
        }

        [Fact]
        public void AQueryValueKeepsItsEqualsSignsAndEncodedAmpersands()
        {
            HttpProcessor processor = new HttpProcessor(null, null);
            // Setting the private inputStream by reflection lets ParseRequest read a request line
            // from memory, without a client connection.
            typeof(HttpProcessor).GetField("inputStream", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(processor, new MemoryStream(Encoding.ASCII.GetBytes("GET /echo?name=Tom%26Jerry&token=aGk= HTTP/1.1\r\n")));

            processor.ParseRequest();

            Assert.Equal("/echo", processor.http_url_without_params);
            // The value is cut at its first "=", so the trailing "=" of "aGk=" stays.
            Assert.Equal("aGk=", processor.http_params["token"]);
            // The pairs are split on "&" before decoding, so "%26" becomes a "&" inside the value
            // instead of a separator.
            Assert.Equal("Tom&Jerry", processor.http_params["name"]);
        }
    }
}
