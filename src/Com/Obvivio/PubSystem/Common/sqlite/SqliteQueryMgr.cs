/*
 * Holds one shared instance, reached through getInstance, that hands SQL text to the application
 * server and returns the resulting DataTable. Server faults come back as ServiceException instead.
 */
using System.Data;
using AppServerStandIn;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.sqlite
{
    /// <summary>
    /// 查询管理：把 SQL 交给应用服务器执行，返回结果行。
    /// </summary>
    public class SqliteQueryMgr
    {
        private static readonly SqliteQueryMgr instance = new SqliteQueryMgr();

        private SqliteQueryMgr()
        {
        }

        public static SqliteQueryMgr getInstance()
        {
            return instance;
        }

        /// <summary>
        /// 在服务器数据库（Oracle 语法）上执行查询。
        /// </summary>
        public DataTable queryDataServiceOracle(string sql)
        {
            try
            {
                return AppServer.Query(sql);
            }
            catch (ServerFault fault)
            {
                // The fault's message and Info are carried over, and the fault itself is kept as
                // the inner exception.
                throw new ServiceException(fault.Message, fault.Info, fault);
            }
        }
    }
}
