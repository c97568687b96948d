/*
 * Fans each analytic call out to a list of registered services, so callers use one
 * IAnalyticService while every registered backend receives the event. Start registers the sibling
 * Fabric service, and others can be added through AddAnalycticService.
 */
using System.Collections.Generic;
using _Game.Scripts.Behaviour.AnalyticServices;
using UnityEngine;

public class UnityAllAnalycticService: MonoBehaviour, IAnalyticService
{
    /// <summary>
    /// The list stays null until Start or AddAnalycticService runs, and a Send call made before
    /// that fails with a null reference.
    /// </summary>
    public List<IAnalyticService> services;
    
    void Start()
    {
        AddAnalycticService(GetComponent<UnityFabricAnalyticService>());
    }


    public void AddAnalycticService(IAnalyticService service)
    {
        if (services == null)
        {
            services = new List<IAnalyticService>();
        }
        
        // Duplicates are not checked, so adding a service twice makes it receive every event
        // twice.
        services.Add(service);
    }
    
    public void SendLoginEvent(string loginMethod)
    {
        // Services are called in the order they were registered.
        foreach (IAnalyticService service in services)
        {
            service.SendLoginEvent(loginMethod);
        }
    }

    public void SendShareEvent(string content)
    {
        foreach (IAnalyticService service in services)
        {
            service.SendShareEvent(content);
        }
    }

    public void SendAnalyticEvent(string eventName, params AnalycticData[] values)
    {
        foreach (IAnalyticService service in services)
        {
            service.SendAnalyticEvent(eventName, values);
        }
    }

    public void SendAnalyticEvent(string eventName, int analyticIdId, params AnalycticData[] values)
    {
        foreach (IAnalyticService service in services)
        {
            service.SendAnalyticEvent(eventName, values);
        }
    }


    public void SendPurchaseEvent(string itemName, string coupon, float value, float tax, string transactionId)
    {
        foreach (IAnalyticService service in services)
        {
            service.SendPurchaseEvent(itemName, coupon, value, tax, transactionId);
        }
    }

    public void SendUserProperties(string propertiesName, int value)
    {
        foreach (IAnalyticService service in services)
        {
            // Only entries whose type is UnityFirebaseAnalyticService receive user properties; the
            // rest are skipped.
            if (service is UnityFirebaseAnalyticService)
            {
                service.SendUserProperties(propertiesName, value);
            }
        }
    }
}
