/*
 * Hosts the client WCF service and runs two background workers that drain bounded CRM and VIP
 * request queues. Callers push items through addSynCrm or addSynVip. Each worker takes one item
 * per pass, builds a key-sorted query string plus a configured suffix, posts it through
 * DorvaTixApi, and requeues it on error until it has been tried three times. StartService sets the
 * shared m_ThreadActive flag and starts both threads; StopService clears it and closes the host.
 * Init opens the host on its own and reports failure as false.
 */
using DorvaTixCommon.Contract;
using FenviRio.ContractImpl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace FenviRio.Service
{
    public class ClientService : AbstractServerService
    {
        /// <summary>
        /// Eagerly created singleton; with the private constructor, Instance is the only way to
        /// reach it.
        /// </summary>
        private static ClientService instance = new ClientService();
        private ServiceHost clientServiceHost;

        private ClientService()
            : base("ClientService")
        {
        }

        public static ClientService Instance
        {
            get { return instance; }
        }

        /// <summary>
        ///     Initialize service provider.
        /// </summary>
        public override bool Init()
        {
            try
            {
                // The host is built from the implementation type alone, so its endpoints come from
                // the application configuration. A failure to open is logged and returned as false
                // instead of thrown.
                clientServiceHost = new ServiceHost(typeof (ClientServiceImpl));
                clientServiceHost.Open();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("ClientService Open Exception : {0} {1} ", ex.Message, ex.StackTrace));
                return false;
            }
        }

        /// <summary>
        ///     Stops service provider.
        /// </summary>
        public override void StopService()
        {
            // Clearing the flag lets each worker loop finish its current pass and exit; the
            // threads are not joined here.
            m_ThreadActive = false;
            if (clientServiceHost != null)
            {
                try
                {
                    // Close throws on a faulted host, so that state skips it. If Close fails for
                    // another reason, Abort tears the host down instead.
                    if (clientServiceHost.State != CommunicationState.Faulted)
                    {
                        clientServiceHost.Close();
                    }
                }
                catch (Exception)
                {
                    clientServiceHost.Abort();
                }
            }
            base.StopService();
        }

        public override void StartService()
        {
            try
            {
                m_ThreadActive = true;
                Crm_Thread = new Thread(DoCrmInfo);
                Crm_Thread.Start();
                Vip_Thread = new Thread(DoVipInfo);
                Vip_Thread.Start();
            }
            catch (Exception e)
            {
                Logger.Error(string.Format("Exception :{0} {1}", e.Message, e.StackTrace));
            }

            base.StartService();
        }
        
        /// <summary>
        /// Each queue is shared by callers and its worker thread, and every Enqueue and Dequeue
        /// happens under a lock on the queue object itself.
        /// </summary>
        private Queue<CrmHandle> crmQueue = new Queue<CrmHandle>();

        private Queue<VipHandle> vipQueue = new Queue<VipHandle>();

        public void addSynCrm(CrmHandle info)
        {
            lock (crmQueue)
            {
                // At 400 waiting items new requests are dropped without notice. Worker retries go
                // through the same check, so a full queue also ends a retry.
                if (crmQueue.Count < 400)
                {
                    crmQueue.Enqueue(info);
                }
            }
        }

        public void addSynVip(VipHandle info)
        {
            lock (vipQueue)
            {
                if (vipQueue.Count < 400)
                {
                    vipQueue.Enqueue(info);
                }
            }
        }

        bool m_ThreadActive = false;
        Thread Crm_Thread = null;
        Thread Vip_Thread = null;

        void DoCrmInfo()
        {
            while (m_ThreadActive)
            {
                try
                {
                    // The count is checked before the lock to skip idle passes. The item is then
                    // dequeued and posted while the lock is held, so addSynCrm callers wait for
                    // the whole post.
                    if (crmQueue != null && crmQueue.Count > 0)
                    {
                        lock (crmQueue)
                        {
                            CrmHandle paph = crmQueue.Dequeue();

                            // TryCount includes this attempt, so with the < 3 check below an item
                            // is posted at most three times: counts 1 and 2 requeue, and count 3
                            // is logged and dropped.
                            paph.TryCount += 1;
                            

                            Dictionary<string, string> paras = paph.Parameter;

                            Dictionary<string, string> innerparas = new Dictionary<string, string>();
                            string parastr = "";
                            if (paras != null)
                            {
                                // Sorting by key keeps the string stable: {b=2, a=1} gives
                                // "a=1&b=2" once the leading '&' is cut, then the configured
                                // suffix is appended. With null parameters only the suffix is sent
                                // and innerparas stays empty. An empty non-null dictionary makes
                                // Substring(1) throw; the catch logs it and that dequeued item is
                                // not requeued.
                                paras = paras.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
                                foreach (KeyValuePair<string, string> kvp in paras)
                                {
                                    innerparas.Add(kvp.Key, kvp.Value);
                                    parastr = parastr + "&" + kvp.Key + "=" + kvp.Value;
                                }
                                parastr = parastr.Substring(1);
                            }
                            parastr = parastr + Server.Instance.ServerConfig.Web.Suxuanmxmx;
                            // A non-empty string from crmReturMessage means the post failed; an
                            // empty one means success, and the item is discarded.
                            string str = DorvaTixApi.Instance.crmReturMessage(DorvaTixApi.Instance.PostCrm(paph.Crmaddress, innerparas, parastr));
                            if (str != "")
                            {
                                Logger.Error(str);
                                if (paph.TryCount < 3)
                                {
                                    // Requeueing re-enters the lock already held on crmQueue,
                                    // which Monitor allows on the same thread. The item goes to
                                    // the back of the queue.
                                    addSynCrm(paph);
                                }
                            }

                        }
                    }

                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat("DoCrmInfo   Error" + ex.Message + ex.StackTrace);
                }
                // The 20 ms pause follows every pass, busy or idle, so at most about fifty items
                // per second leave the queue.
                Thread.Sleep(20);
            }
        }

        void DoVipInfo()
        {
            while (m_ThreadActive)
            {
                try
                {
                    if (vipQueue != null && vipQueue.Count > 0)
                    {
                        lock (vipQueue)
                        {

                            // Same steps as DoCrmInfo, using the VIP address, PostVip and
                            // vipReturMessage, and requeueing through addSynVip.
                            VipHandle paph = vipQueue.Dequeue();

                            paph.TryCount += 1;
                    

                            Dictionary<string, string> paras = paph.Parameter;

                            Dictionary<string, string> innerparas = new Dictionary<string, string>();
                            string parastr = "";
                            if (paras != null)
                            {
                                paras = paras.OrderBy(p => p.Key).ToDictionary(p => p.Key, o => o.Value);
                                foreach (KeyValuePair<string, string> kvp in paras)
                                {
                                    innerparas.Add(kvp.Key, kvp.Value);
                                    parastr = parastr + "&" + kvp.Key + "=" + kvp.Value;
                                }
                                parastr = parastr.Substring(1);
                            }
                            parastr = parastr + Server.Instance.ServerConfig.Web.Suxuanmxmx;
                            string str = DorvaTixApi.Instance.vipReturMessage(DorvaTixApi.Instance.PostVip(paph.Vipaddress, innerparas, parastr));
                            if (str != "")
                            {
                                Logger.Error(str);
                                if (paph.TryCount < 3)
                                {
                                    addSynVip(paph);
                                }
                            }

                        }
                    }
                   
                }
                catch (Exception ex)
                {
                    Logger.ErrorFormat("DoVipInfo   Error" + ex.Message + ex.StackTrace);
                }
                Thread.Sleep(20);
            }
        }

      
    }
}
