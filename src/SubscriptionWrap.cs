/*
 * Wraps a list of Subscription records under a lower-case data property.
 */
using System.Collections.Generic;

namespace LORREVEX
{
    public class SubscriptionWrap
    {
        public List<Subscription> data { get; set; }
    }
}
