/*
 * Drives the main menu's authentication and match-finding indicators each time its object is
 * enabled. On enable it hides every object in both lists, then shows either the authenticated
 * marker or the sign-in prompt, depending on a shared Google-authenticated flag. It then shows the
 * find-match text and makes the match button interactable. From the second enable onward it also
 * tells the shared input service that the main menu was invoked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MenuClass : MonoBehaviour
{
    public GameObject AuthenticateFaildGameObject;
    public GameObject AuthenticateToGoogleTextGameObject;
    public GameObject AuthenticatePleaseWaitTextGameObject;
    public GameObject AuthenticateSuccessfulGameObject;
    

    public Button matchButton;
    public Button googleButton;

    public GameObject SearchingMatchGameObject;

    public GameObject FindMatchTextGameObject;
    public GameObject FindMatchPlsWaitGameObject;

    public CanvasGroup PlayWithFriendCanvasGroup;

    public List<GameObject> authenticateButtonsList;
    public List<GameObject> matchFindButtonsList;
    
    /// <summary>
    /// Assigned in Awake, so any later MenuClass's Awake replaces it.
    /// </summary>
    public static MenuClass instance;

    public List<GameObject> MidPanelGameObjects;

    public GameObject BotLeftDownGameObject;
    public GameObject BotLeftTopGameObject;
    public GameObject BotRightDownGameObject;
    public GameObject BotRightTopGameObject;

    public Transform BotLeftDownTransform;
    public Transform BotLeftTopTransform;
    public Transform BotRightDownTransform;
    public Transform BotRightTopTransform;
    public Transform BotMidTopTransform;
    public Transform BotMidDownTransform;

    /// <summary>
    /// Starts true so the first OnEnable skips the input-service call, and is cleared at the end of
    /// every OnEnable.
    /// </summary>
    bool isFirstTime = true;

    void Awake()
    {
        instance = this;
    }
    
    void OnEnable()
    {
        if (!isFirstTime)
        {
            Contexts.sharedInstance.meta.inputService.instance.OnMainMenuActionInvoke();
        }
        // Both lists are hidden first, so indicators left on from earlier do not stay visible
        // beside the ones switched on below.
        DisableAuthenticateButtons();
        DisableMatchFindButtons();
        if (Contexts.sharedInstance.core.isGoogleAuthenticated)
        {
            AuthenticateSuccessfulGameObject.SetActive(true);
        }
        else 
        {
            AuthenticateToGoogleTextGameObject.SetActive(true);
        }
        FindMatchTextGameObject.SetActive(true);
        matchButton.interactable = true;
        isFirstTime = false;
    }

    public void DisableAuthenticateButtons()
    {
        foreach (var button in authenticateButtonsList)
        {
            button.SetActive(false);
        }
    }

    public void DisableMatchFindButtons()
    {
        foreach (var button in matchFindButtonsList)
        {
            button.SetActive(false);
        }
    }
}
