/*
 * Provides a WCF service behavior that can also be registered from config as a behavior extension
 * element; it makes every endpoint of a service reuse the first endpoint's Binding object so that
 * all of them can share one listener.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace FenviRio
{
    /// <summary>
    /// 服务行为:让同一服务的所有终结点共用第一个终结点的绑定实例,
    /// 使 Erp、ErpExtend、Sp 三个终结点能在同一个端口(共同的 listenUri)上监听
    /// </summary>
    public class SharedBindingBehavior : BehaviorExtensionElement, IServiceBehavior
    {
        public override Type BehaviorType
        {
            get { return typeof(SharedBindingBehavior); }
        }

        protected override object CreateBehavior()
        {
            // Config-based use gets a fresh behavior object for each service that names it.
            return new SharedBindingBehavior();
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            Binding shared = null;
            foreach (ServiceEndpoint endpoint in serviceDescription.Endpoints)
            {
                // Validate runs before WCF builds listeners from these bindings, so the swap
                // reaches them. The first endpoint keeps its binding and every later one is
                // pointed at that same instance: with endpoints A, B and C, both B and C end up on
                // A's binding.
                if (shared == null)
                    shared = endpoint.Binding;
                else
                    endpoint.Binding = shared;
            }
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
