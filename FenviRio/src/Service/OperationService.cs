/*
 * Writes operation log records to the database from a background thread. Callers hand an OpRecord
 * to PushNewAlert, which queues it while fewer than 400 are waiting. DoAlertInfo, started by
 * StartService, takes one record about every 20 milliseconds and inserts it into action_log
 * through DbHelperMySQL.ExecuteSqlLog. A record whose insert affects no rows goes back to the end
 * of the queue to be tried again. StopService clears the loop flag and aborts the thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using FenviRio.ContractImpl;
using DorvaTixCommon.Util;
using DorvaTixCommon.Contract;
using BaByLZN;
using System.Windows.Forms;
using FenviRio.DBUtility;

namespace FenviRio.Service
{
    public class OperationService : AbstractServerService
    {

        #region public member

        #endregion

        #region private member
        /// <summary>
        /// 线程开关
        /// </summary>
        bool m_ThreadActive = false;
        /// <summary>
        /// 预警信息处理线程
        /// </summary>
        Thread Alert_Thread;

        #endregion

        #region Constructor
        // ===================================================================
        // Constructor
        // ===================================================================
        private OperationService()
            : base("OperationService Service")
        {

        }
        #endregion
        #region public method
        // ===================================================================
        // 获取单实例
        // ===================================================================
        public static OperationService Instance
        {
            // Returns the instance made by the static initializer, so all callers share one queue.
            get { return instance; }
        }
        /// <summary>
        /// 警告信息队列
        /// </summary>
        private Queue<OpRecord> alertQueue = new Queue<OpRecord>();
        /// <summary>
        /// 写入需要推送的预警信息
        /// </summary>
        /// <param name="info"></param>
        public void PushNewAlert(OpRecord info)
        {
            // Callers wait here while DoAlertInfo holds this lock across its insert. Once 400
            // records are waiting, a new one is dropped with no log and no result.
            lock (alertQueue)
            {
                if (alertQueue.Count < 400)
                {
                    alertQueue.Enqueue(info);
                }
            }
        }
        #region 处理预警信息方法
        // ======================================================
        /** @brief	 启动服务
         *
         *  @return  void	 
         */
        // ======================================================
        public override void StartService()
        {
            try
            {

                //设置线程开关为活动状态
                m_ThreadActive = true;

                //生成并启动线程
                Alert_Thread = new Thread(DoAlertInfo);
                // The flag is set before Start, so the loop does not exit on its first check.
                Alert_Thread.Start();
            }
            catch (Exception exp)
            {
                Logger.Error(string.Format("Exception :{0} {1}", exp.Message, exp.StackTrace));
            }
            // base.StartService runs even if creating or starting the thread failed.
            base.StartService();
        }
        // ===================================================================
        /// <summary>
        /// 处理预警信息
        /// </summary>
        // ===================================================================
        private void DoAlertInfo()
        {
            // One record per pass with a 20 ms sleep limits the rate to about 50 inserts per
            // second.
            while (m_ThreadActive)
            {
                try
                {
                    if (alertQueue != null && alertQueue.Count > 0)
                    {
                        lock (alertQueue)
                        {
                            OpRecord info = alertQueue.Dequeue();

                            // ip is written as empty, and update_time, create_time and delete_time
                            // are all set to NOW(). Every value passes through SafeSql.
                            string sql = "INSERT INTO action_log (module, controller, action, old_data, data, customer_id, staff_name, staff_id, ip, update_time, create_time, delete_time) ";
                            sql = sql + "VALUES('" + SafeSql(info.Model) + "', '" + SafeSql(info.ClassName) + "', '" + SafeSql(info.OperationType) + "', '" + SafeSql(info.OldData) + "', '" + SafeSql(info.NewData) + "', '" + SafeSql(info.Customer_id) + "', '" + SafeSql(info.Operater.UserName) + "', '" + SafeSql(info.Operater.UserID) + "', '', NOW(), NOW(), NOW())";
                            if (DbHelperMySQL.ExecuteSqlLog(sql) > 0)
                            {

                            }
                            else
                            {
                                // The lock is re-entrant for the same thread, so this call does
                                // not block. A record was just dequeued, so the count is below 400
                                // and the re-enqueue always succeeds, placing the record behind
                                // newer ones.
                                this.PushNewAlert(info);
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // If the insert throws, the dequeued record is only logged and is not tried
                    // again.
                    Logger.ErrorFormat("DoAlertInfoService   Error" + exp.Message + exp.StackTrace);
                }
                Thread.Sleep(20);
            }
        }
        #endregion

        // ======================================================
        /** @brief	 关闭Alert服务
         *
         *  @return  void	 
         */
        // ======================================================
        public override void StopService()
        {
            try
            {
                //停止线程
                m_ThreadActive = false;

                //等待线程结束
                Alert_Thread.Abort();
            }
            catch (Exception exp)
            {
                Logger.Error(string.Format("Exception :{0} {1}", exp.Message, exp.StackTrace));
            }
            base.StopService();
        }
        #endregion

        #region private method
        
        /// <summary>
        /// Created when the type is first used. The private constructor stops other code from
        /// making more instances.
        /// </summary>
        private static OperationService instance = new OperationService();

        /// <summary>
        /// 转义SQL字符串值
        /// </summary>
        private static string SafeSql(object value)
        {
            // Null becomes an empty string. Any other value is turned into text and escaped for
            // use inside the single-quoted literals above.
            return value == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value.ToString());
        }
        #endregion

       
    }
}
