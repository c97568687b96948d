/*
 * Keeps a name input field in sync with the player name stored in the core context and checks
 * names typed by the user. On Start it registers as a player-name listener on a new core entity,
 * which is destroyed along with the view. An incoming name fills the field and the optional extra
 * text, and an empty name shows the prompt object instead. Accepted input is passed to the input
 * service, and rejected input is replaced by a message.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using System.Text.RegularExpressions;

public class PlayerNameView : MonoBehaviour, IPlayerNameListener
{

    public TMP_InputField inputField;
    public GameObject PutYourNameGameObject;
    public TextMeshProUGUI additionalText;

    // Use this for initialization
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddPlayerNameListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public bool CheckIfEligible(string str)
    {
        if (str != string.Empty)
        {
            // Only ASCII letters, digits and spaces pass, up to 12 characters: "Bob 7" is
            // accepted, while "Zoë" or a 13-character name is rejected.
            if (Regex.IsMatch(str, @"^[a-zA-Z0-9 ]+$") && str.ToCharArray().Length < 13)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    public void OnPlayerName(CoreEntity entity, string value)
    {
        if (value != string.Empty)
        {
            PutYourNameGameObject.SetActive(false);
            inputField.text = value;
            if (additionalText != null)
            {
                additionalText.text = value;
            }
        }
        else
        {
            PutYourNameGameObject.SetActive(true);
        }
    }

    public void OnNameInputFieldFinish(string str)
    {
        if (CheckIfEligible(str))
        {
            inputField.text = str;
            Contexts.sharedInstance.meta.inputService.instance.OnNameInputFieldClickedActionInvoke(str);
            if (additionalText != null)
            {
                additionalText.text = str;
            }
        }
        else
        {
            inputField.text = "English / Numbers and Under 13 Letters!";
        }
    }

}
