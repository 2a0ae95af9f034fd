// Stand-in for the application server, which can't be had: the in-process end of the client framework's
// GetOutPutDataFromService and SqliteQueryMgr. Each service code does its real work with SQL on MariaDB
// (Oracle mode); raw SQL from the client runs as given.
//
// Wire format (the client framework converts both ways):
//   input:  Hashtable of name -> value; a DTO arrives as a Hashtable of its public properties (case-insensitive keys),
//           a list of DTOs as an ArrayList of such Hashtables, anything else as it is.
//   output: Hashtable of name -> value; a DataTable stands for a list of DTOs of the type the name gives
//           (e.g. "Bq_brtzxxExtDTO"), its columns matched to the properties by name; anything else passes as it is.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace AppServerStandIn
{
    /// <summary>A fault of a service: its message and detail, shown to the user as ServiceException.</summary>
    public class ServerFault : Exception
    {
        public string Info { get; private set; }

        public ServerFault(string message, string info = null, Exception inner = null) : base(message, inner)
        {
            Info = info ?? inner?.Message ?? message;
        }
    }

    public static partial class AppServer
    {
        private static readonly Dictionary<string, Func<Hashtable, Hashtable>> services =
            new Dictionary<string, Func<Hashtable, Hashtable>>(StringComparer.OrdinalIgnoreCase);

        static AppServer()
        {
            RegisterObservationServices(services);
            RegisterOtherServices(services);
        }

        static partial void RegisterObservationServices(Dictionary<string, Func<Hashtable, Hashtable>> table);

        static partial void RegisterOtherServices(Dictionary<string, Func<Hashtable, Hashtable>> table);

        /// <summary>Runs the service <paramref name="code"/> on <paramref name="input"/>.</summary>
        public static Hashtable Call(string code, Hashtable input)
        {
            Func<Hashtable, Hashtable> service;
            if (!services.TryGetValue(code ?? "", out service))
                throw new ServerFault("服务不存在：" + code);
            try
            {
                return service(input ?? new Hashtable()) ?? new Hashtable();
            }
            catch (ServerFault)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new ServerFault("服务执行失败：" + code, ex.Message, ex);
            }
        }

        /// <summary>Runs the client's SELECT as given and returns its rows.</summary>
        public static DataTable Query(string sql)
        {
            try
            {
                return Db.Select(OracleSql.ToMariaDb(sql));
            }
            catch (Exception ex)
            {
                throw new ServerFault("查询失败", ex.Message, ex);
            }
        }
    }
}
