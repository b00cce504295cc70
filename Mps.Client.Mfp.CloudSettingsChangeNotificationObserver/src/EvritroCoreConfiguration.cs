// CloudMessagingQueueConfig imports this namespace; nothing in it is used here.
namespace Evritro.Core.Configuration
{
}
