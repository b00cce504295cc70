/*
 * Reads the card listener's settings from the App_data/cardlistener.config.yml YAML file once,
 * during construction, and exposes them as settable properties for the Aws environment, the Sqs
 * queue name and a service name. AccessoriesServiceAddress derives an endpoint from the service
 * name each time it is read. If reading fails, the error is logged and any property not yet
 * assigned stays null, so callers must allow for null values.
 */
using Microsoft.Extensions.Configuration;
using Mps.Client.Mfp.MessageQueue.Interfaces;
using Evritro.Core.Configuration;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.MessageQueue.Implementation
{
    public class AmazonCardListenerEnvironment : ICardListenerEnvironment, IAccessoriesEnvironment
    {
        private readonly ILogProvider _logger;
        public string AwsEnvironmentName { get; set; }
        public string AwsEnvironmentType { get; set; }
        public string AwsRegion { get; set; }

        public string SqsQueueName { get; set; }
        
        public string SqsServiceName { get; set; }
        //WJExpress
        public string AccessoriesServiceAddress
        {
            get
            {
                var serviceName = SqsServiceName;
                if (!string.IsNullOrEmpty(serviceName) && !serviceName.EndsWith("/Service.svc"))
                {
                    _logger.Runtime.LogVerbose(Vendor.Platform, $"[{nameof(AmazonCardListenerEnvironment)}.{nameof(AccessoriesServiceAddress)}] Appending /Service.svc to {serviceName}.");
                    serviceName = serviceName + "/Service.svc";
                }

                return serviceName;
            }
        }

        public AmazonCardListenerEnvironment(ILogProvider logProvider)
        {
            _logger = logProvider;
            LoadConfig();
        }

        private void LoadConfig()
        {
            try
            {
                var configBuilder = new ConfigurationBuilder();
                // The path is relative and built with the platform separator; a section or key
                // absent from the file yields null rather than an exception.
                var configuration = configBuilder.AddYamlFile("App_data" + System.IO.Path.DirectorySeparatorChar + "cardlistener.config.yml").Build();

                AwsEnvironmentName = configuration.GetSection("AwsEnvironment")["EnvironmentName"];
                AwsEnvironmentType = configuration.GetSection("AwsEnvironment")["EnvironmentType"];
                AwsRegion = configuration.GetSection("AwsEnvironment")["Region"];
                SqsQueueName = configuration.GetSection("Sqs")["QueueName"];
                SqsServiceName = configuration.GetSection("Sqs")["ServiceName"];
            }
            catch (System.Exception e)
            {
                _logger.Runtime.LogError(Vendor.Platform, e, "An error occurred while attempting to read the Card Listener configuration");
            }
        }
    }
}
