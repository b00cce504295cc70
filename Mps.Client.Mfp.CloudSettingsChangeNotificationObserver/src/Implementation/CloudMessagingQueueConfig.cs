/*
 * Reads the RabbitMQ connection settings once, in the constructor, and exposes them as RabbitMq.
 * If reading fails, the error is logged and rethrown, so the singleton is never built.
 */
using Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Interfaces;
using Evritro.Core.Configuration;
using ElteLix.Mps.Client.Mfp;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.Events;
using System;
using Microsoft.Extensions.Configuration;

namespace Mps.Client.Mfp.CloudSettingsChangeNotificationObserver.Implementation
{
    public class CloudMessagingQueueConfig : ICloudMessagingQueueConfig
    {
        private readonly ILogProvider _logger;
        private readonly IConfigurationBuilder _configurationBuilder;
        private IConfiguration _configuration;

        public RabbitMqConfig RabbitMq { get; private set; }

        public CloudMessagingQueueConfig(ILogProvider logProvider,IConfigurationBuilder configurationBuilder)
        {
            _logger = logProvider;
            _configurationBuilder = configurationBuilder;
            // Loading happens at construction, so RabbitMq is already set by the time the event
            // bus factory reads it.
            LoadConfig();
        }

        private void LoadConfig()
        {
            try
            {
                // The path is relative and uses the platform separator, for example
                // "App_Data/rabbitmq.config.yml" on Linux.
                var yaml = "App_Data" + System.IO.Path.DirectorySeparatorChar + "rabbitmq.config.yml";
                _configuration = _configurationBuilder.AddYamlFile(yaml).Build();
                // A missing key yields a null Value. Host, Username and Password then stay null,
                // but int.Parse throws on a null or non-numeric port, and the catch below handles
                // that.
                RabbitMq = new RabbitMqConfig
                {
                    Host = _configuration.GetSection("RabbitMq:Host").Value,
                    Port = int.Parse(_configuration.GetSection("RabbitMq:Port").Value),
                    Username = _configuration.GetSection("RabbitMq:Username").Value,
                    Password = _configuration.GetSection("RabbitMq:Password").Value,
                };
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.MPS, e, "An error occurred while attempting to read RabbitMQ configuration.");
                // A bare throw keeps the original stack trace and makes resolution of this
                // component fail.
                throw;
            }
        }
    }
}
