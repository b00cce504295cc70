using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Evritro.Mps.Events
{
    /// <summary>
    /// Event bus over one RabbitMQ connection, opened on first use; events travel as UTF-8 JSON.
    /// </summary>
    public class EventBus : IEventBus, IDisposable
    {
        private readonly ConnectionFactory _connectionFactory;
        private readonly object _lock = new object();
        private readonly List<IModel> _channels = new List<IModel>();
        private IConnection _connection;

        public EventBus(RabbitMqConfig config)
        {
            _connectionFactory = new ConnectionFactory
            {
                HostName = config.Host,
                Port = config.Port,
                UserName = config.Username,
                Password = config.Password,
                AutomaticRecoveryEnabled = true
            };
        }

        public void SubscribeForBroadcast<T>(string exchangeName, Action<T> handler) where T : class
        {
            IModel channel;
            lock (_lock)
            {
                // A closed connection is replaced here; automatic recovery covers drops of a
                // connection that is still open.
                if (_connection == null || !_connection.IsOpen)
                    _connection = _connectionFactory.CreateConnection();
                // Created under the lock, since another subscriber or Dispose may replace the
                // connection at the same time.
                channel = _connection.CreateModel();
            }

            try
            {
                channel.ExchangeDeclare(exchangeName, ExchangeType.Fanout, durable: true, autoDelete: false);
                // The queue is server-named, exclusive and auto-deleted, so each subscriber gets
                // its own copy of every broadcast.
                var queueName = channel.QueueDeclare(string.Empty, durable: false, exclusive: true, autoDelete: true).QueueName;
                channel.QueueBind(queueName, exchangeName, string.Empty);

                var consumer = new EventingBasicConsumer(channel);
                consumer.Received += (sender, args) =>
                {
                    try
                    {
                        var eventData = JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(args.Body.ToArray()));
                        // A body of JSON null is acknowledged without calling the handler.
                        if (eventData != null)
                            handler(eventData);
                        channel.BasicAck(args.DeliveryTag, false);
                    }
                    catch (Exception)
                    {
                        // Bad JSON or a handler exception drops the message; requeue is false, so
                        // it is never retried.
                        channel.BasicNack(args.DeliveryTag, false, false);
                    }
                };
                // autoAck is false, so a message counts as handled only after the ack above.
                channel.BasicConsume(queueName, false, consumer);
            }
            catch
            {
                // Closes the channel when setup fails, so it is not left open outside _channels.
                channel.Dispose();
                throw;
            }

            // Tracked only once consuming has started, so that Dispose closes it.
            lock (_lock)
                _channels.Add(channel);
        }

        public void Dispose()
        {
            lock (_lock)
            {
                foreach (var channel in _channels)
                    channel.Dispose();
                _channels.Clear();
                _connection?.Dispose();
                _connection = null;
            }
        }
    }
}
