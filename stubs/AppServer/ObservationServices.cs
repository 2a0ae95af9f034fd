// Part of the application-server stand-in: the services on the observation table BQ_BRTZXX and its companions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace AppServerStandIn
{
    public static partial class AppServer
    {
        static partial void RegisterObservationServices(Dictionary<string, Func<Hashtable, Hashtable>> table)
        {
        }
    }
}
