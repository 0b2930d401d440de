/*
 * Pairs a message type indicator string and description with an alternate channel type kept as a
 * plain int.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AlternateChannelsModule.Aggregates.AlternateChannelMessageTypeIndicatorAgg
{
    public class AlternateChannelMessageTypeIndicator : Entity
    {
        public string MessageTypeIndicator { get; set; }

        public string Description { get; set; }

        public int AlternateChannelType { get; set; }
    }
}
