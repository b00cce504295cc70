// Stand-in for the event-sink service: keeps the events posted to /event-sink/event (the client adds that path to the stand-in's address).
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json.Linq;

namespace CloudServices
{
    public sealed class EventSinkService
    {
        private readonly List<JObject> _events = new List<JObject>();

        public IReadOnlyList<JObject> Events
        {
            get { lock (_events) return _events.ToArray(); }
        }

        internal CloudResponse Handle(CloudRequest request)
        {
            if (!request.Is("POST", "event"))
                return null;

            var @event = request.Json as JObject;
            var missing = @event == null ? "body" : @event.Value<string>("event") == null ? "event" : @event["customerId"] == null ? "customerId" : null;
            if (missing != null)
                return CloudResponse.Json(new { detail = $"The event has no {missing}." }, HttpStatusCode.BadRequest);

            lock (_events)
            {
                @event["id"] = _events.Count + 1;
                @event["createdAt"] = DateTimeOffset.UtcNow;
                _events.Add(@event);
            }

            return CloudResponse.Json(new { detail = $"Event {@event["recordId"]} stored.", id = @event["id"], createdAt = @event["createdAt"] });
        }
    }
}
