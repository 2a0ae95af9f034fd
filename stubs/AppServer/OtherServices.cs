// Part of the application-server stand-in: configuration, maintenance, patient, order and head-nurse services.
using System;
using System.Collections;
using System.Collections.Generic;

namespace AppServerStandIn
{
    public static partial class AppServer
    {
        static partial void RegisterOtherServices(Dictionary<string, Func<Hashtable, Hashtable>> table)
        {
        }
    }
}
