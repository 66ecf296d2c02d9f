/*
 * Turns a click on the attached Doozy UIButton into a network operation. Awake adds a PointerClick
 * behaviour whose event calls OnButtonClick. That method parses the inspector string Code into an
 * OperationEventCode and sends it through NetworkFactory. OnDestroy undoes the hookup by clearing
 * the behaviour's listeners and removing it.
 */
using Doozy.Runtime.UIManager.Components;
using Doozy.Runtime.UIManager;
using Hope.Common.Code;
using Peppermint.DataBinding;
using ExitGames.Client.Photon;
using UnityEngine;
using Doozy.Runtime.Mody;
using MongoDB.Bson;

[RequireComponent(typeof(UIButton))]
public class SubOperationSender : MonoBehaviour
{
    public string Code;
    private UIButton _button;
    private UIBehaviour _uiBehaviour;

    private void Awake()
    {
        _button = GetComponent<UIButton>();
        if (_button == null)
        {
            Debug.LogErrorFormat("SubOperationSender 按钮不存在 {0}", gameObject.name);
            return;
        }

        _uiBehaviour = _button.behaviours.AddBehaviour(UIBehaviour.Name.PointerClick);
        _uiBehaviour.Event.AddListener(OnButtonClick);
    }

    private void OnDestroy()
    {
        StopAllCoroutines();
        _uiBehaviour.Event.RemoveAllListeners();
        _button.RemoveBehaviour(UIBehaviour.Name.PointerClick);
    }

    private void OnButtonClick()
    {
        // Code must be the name of an OperationEventCode member (or a numeric string), or
        // Enum.Parse throws on every click.
        var code = (OperationEventCode)System.Enum.Parse(typeof(OperationEventCode), Code);
        Debug.LogFormat("send sub operation {0}", code);
        NetworkFactory.SendOperationEvent(code);
    }
}
