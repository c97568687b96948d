/*
 * Controls the menu, the in-game view, the chat panel and overlay dialogs with DOTween fades and
 * moves, and exposes itself through a static instance set in Awake. Dialogs are activated before
 * fading in, and they are deactivated only once their fade-out ends. Escape chooses which exit
 * dialog to show, and Start shows the tutorial on first launch and patch notes once per version
 * after that.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

public class UiManager : MonoBehaviour
{
    public static UiManager instance;
    public GameObject menu;
    public GameObject inGame;
    public GameObject chatPanel;

    public Transform ChatInTransform;
    public Transform ChatOutTransform;

    /// <summary>
    /// Every object listed here is switched off when FadeCanvasGroupAndTurnMenu finishes, before
    /// the menu fades in.
    /// </summary>
    public List<GameObject> possibleOnUis;

    public CanvasGroup ExitAppCanvasGroup;
    public CanvasGroup ExitGameCanvasGroup;
    public CanvasGroup ExitOfflineGameCanvasGroup;
    public CanvasGroup TutorialCanvasGroup;
    public CanvasGroup CardBackCanvasGroup;
    public CanvasGroup LoadingCanvasGroup;
    public CanvasGroup BluetoothCanvasGroup;
    public CanvasGroup PatchNotesCanvasGroup;
    public ParticleSystem HappyParticleSystem;

    /// <summary>
    /// Set once the first ExitApp call has invoked OnShowHamnamaClickedActionInvoke, so the next
    /// call quits; it lasts only for this run.
    /// </summary>
    public bool hasWatchedExitAppAd;

    public Ease AnimationEase;

    void Awake()
    {
        instance = this;
    }

    public void FadeCanvasGroupAndTurnMenu(CanvasGroup cnvsGroup)
    {
        menu.SetActive(true);
        // The menu is activated at once but faded in only after the dialog has faded out and the
        // listed UIs are off.
        cnvsGroup.DOFade(0f, 0.4f).SetEase(AnimationEase).OnComplete(() =>
        {
            cnvsGroup.gameObject.SetActive(false);
            foreach (GameObject goj in possibleOnUis)
            {
                goj.SetActive(false);
            }
            menu.GetComponent<CanvasGroup>().DOFade(1f, 0.15f).SetEase(AnimationEase);
        });
    }

    public void FadeIngameAndTurnMenuAndSetGameObjectOff(GameObject goj)
    {
        menu.SetActive(true);
        menu.GetComponent<CanvasGroup>().DOFade(1f, 0.15f).SetEase(AnimationEase);
        // The menu and in-game view cross-fade over 0.15 s, and the given object is switched off
        // only when the in-game fade ends.
        inGame.GetComponent<CanvasGroup>().DOFade(0f, 0.15f).SetEase(AnimationEase).OnComplete(() =>
        {
            goj.SetActive(false);
        });
    }

    public void TurnOnCanvasGroup(CanvasGroup cnvsGroup)
    {
        cnvsGroup.gameObject.SetActive(true);
        cnvsGroup.DOFade(1f, 0.4f).SetEase(AnimationEase);
    }

    public void TurnOffCanvasGroup(CanvasGroup cnvsGroup)
    {
        cnvsGroup.DOFade(0f, 0.4f).SetEase(AnimationEase).OnComplete(() =>
        {
            cnvsGroup.gameObject.SetActive(false);
        });
    }

    public void MoveInChatPanel()
    {
        // Works as a toggle: an inactive panel is activated and slid in, and an active one slides
        // out.
        if (!chatPanel.gameObject.activeSelf)
        {
            chatPanel.SetActive(true);
            chatPanel.transform.DOMove(ChatInTransform.position, 0.3f).SetEase(Ease.InBounce);
        }
        else
        {
            MoveOutChatPanel();
        }
    }

    public void MoveOutChatPanel()
    {
        // The panel stays active until its 0.3 s slide out ends.
        chatPanel.transform.DOMove(ChatOutTransform.position, 0.3f).OnComplete(() => chatPanel.SetActive(false));
    }


    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.button);
            // Offline and Bluetooth games are checked first; otherwise the menu's visibility
            // chooses between the app and game exit dialogs.
            if (Contexts.sharedInstance.game.isOfflineGame || Contexts.sharedInstance.game.isBluetoothGame)
            {
                TurnOnCanvasGroup(ExitOfflineGameCanvasGroup);
            }
            else if (menu.activeSelf)
            {
                TurnOnCanvasGroup(ExitAppCanvasGroup);
            }
            else
            {
                TurnOnCanvasGroup(ExitGameCanvasGroup);

            }
        }
    }

    public void ExitApp()
    {
        // Without the NoAds key, the first call invokes the input service action instead of
        // quitting, and only a later call quits.
        if (!PlayerPrefs.HasKey("NoAds"))
        {
            if (hasWatchedExitAppAd)
            {
                Application.Quit();
            }
            else
            {
                Contexts.sharedInstance.meta.inputService.instance.OnShowHamnamaClickedActionInvoke(0);
                hasWatchedExitAppAd = true;
            }
        }
        else
        {
            Application.Quit();
        }
    }

    public void ExitGame()
    {
        Contexts.sharedInstance.meta.inputService.instance.OnMainMenuClickedActionInvoke();
    }

    public void ExitOfflineGame()
    {
        // Disconnects only when the Bluetooth match has not finished; read before the reset clears both.
        bool disconnect = Contexts.sharedInstance.game.isBluetoothGame && !Contexts.sharedInstance.game.isMatchFinish;

        GameManager.instance.ResetGameContext();

        FadeCanvasGroupAndTurnMenu(ExitOfflineGameCanvasGroup);

        Contexts.sharedInstance.meta.adHandlerService.instance.ShowBannerAd(1);

        if (disconnect)
        {
            Contexts.sharedInstance.meta.bluetoothService.instance.disconnect();
        }
    }

    public void FirstTimes()
    {
        // Patch notes go only to users who already have "1st", once per Application.version.
        // Because the first-launch block runs afterwards, a fresh install skips them on its first
        // launch and sees them on the next.
        if (!PlayerPrefs.HasKey("Patch " + Application.version + " Notes") && PlayerPrefs.HasKey("1st"))
        {
            TurnOnCanvasGroup(PatchNotesCanvasGroup);
            PlayerPrefs.SetInt("Patch " + Application.version + " Notes", 1);
        }

        if (!PlayerPrefs.HasKey("1st"))
        {
            TurnOnCanvasGroup(TutorialCanvasGroup);
            PlayerPrefs.SetInt("1st", 1);
        }
    }

    void Start()
    {
        FirstTimes();
    }
}
