/*
 * Adapts IAnalyticService calls to Fabric Answers for logins, shares, custom events and purchases.
 * One attribute dictionary is reused: it is filled for each call, sent, then cleared so the next
 * event starts empty.
 */
using System.Collections.Generic;
using _Game.Scripts.Behaviour.AnalyticServices;
using UnityEngine;
using Fabric.Answers;

/// <summary>
/// RequireComponent makes Unity add the aggregating service to any object this component is added
/// to.
/// </summary>
[RequireComponent(typeof(UnityAllAnalycticService))]
public class UnityFabricAnalyticService: MonoBehaviour, IAnalyticService
{
    /// <summary>
    /// Created on first use and shared by SendAnalyticEvent and SendPurchaseEvent.
    /// </summary>
    Dictionary<string, object> customAttributes;
    
    void Start()
    {
     
        
    }
    
    
    public void AddFabricEnableToScriptDefine()
    {
    }
    
    public void RemoveFabricEnableToScriptDefine()
    {
    }

    public bool isFabricEnable()
    {
        return false;
    }
    
    public bool isFabricDisable()
    {
        return false;
    }
    
    public void SendLoginEvent(string loginMethod)
    {
        Answers.LogLogin(loginMethod, true);
    }

    public void SendShareEvent(string content)
    {
        Answers.LogShare(null, content, null, null, null);
    }

    public void SendAnalyticEvent(string eventName, params AnalycticData[] values)
    {
        if (customAttributes == null)
        {
            customAttributes = new Dictionary<string, object>();
        }
        
        // A key given twice in one call keeps its last value.
        foreach (AnalycticData value in values)
        {
            customAttributes[value.key] = value.value;
        }

        Answers.LogCustom(eventName, customAttributes);
        customAttributes.Clear();
    }
    
    public void SendPurchaseEvent(string itemName, string coupon, float value, float tax, string transactionId)
    {
        if (customAttributes == null)
        {
            customAttributes = new Dictionary<string, object>();
        }
        // Add is used rather than the indexer, so the dictionary must be empty on entry, which the
        // Clear at the end of each send keeps true.
        customAttributes.Add("tax", tax);
        customAttributes.Add("transactionId", transactionId);

        // The float value is cast to decimal and sent in IRR as a successful purchase of itemName,
        // with tax and transactionId attached as custom attributes.
        Answers.LogPurchase((decimal) value, "IRR",true,itemName,null,null,customAttributes);
        
        customAttributes.Clear();
    }

    public void SendUserProperties(string propertiesName, int value)
    {
        
    }
}
