// Small replacement for Doozy UI Manager and Signals (outside code, not served by a registry): only the members that
// the game's scripts call, with Click as the entry through which the host hands a button its click, and AddListener
// as the listening side of signals.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Doozy.Runtime.Mody
{
}

namespace Doozy.Runtime.UIManager
{
    public class UIBehaviour
    {
        public enum Name
        {
            PointerClick,
        }

        public UIBehaviour(Name name)
        {
            behaviourName = name;
        }

        public Name behaviourName { get; }
        public UIBehaviourEvent Event { get; } = new UIBehaviourEvent();
    }

    public class UIBehaviourEvent
    {
        private Action _listeners;

        public void AddListener(Action listener)
        {
            _listeners += listener;
        }

        public void RemoveAllListeners()
        {
            _listeners = null;
        }

        public void Invoke()
        {
            _listeners?.Invoke();
        }
    }

    public class UIBehaviours
    {
        private readonly List<UIBehaviour> _behaviours = new List<UIBehaviour>();

        /// <summary>
        /// Gives the behaviour of that name, adding it when there is none.
        /// </summary>
        public UIBehaviour AddBehaviour(UIBehaviour.Name name)
        {
            var behaviour = GetBehaviour(name);
            if (behaviour == null)
                _behaviours.Add(behaviour = new UIBehaviour(name));
            return behaviour;
        }

        public UIBehaviour GetBehaviour(UIBehaviour.Name name)
        {
            return _behaviours.Find(b => b.behaviourName == name);
        }

        public void RemoveBehaviour(UIBehaviour.Name name)
        {
            _behaviours.RemoveAll(b => b.behaviourName == name);
        }
    }
}

namespace Doozy.Runtime.UIManager.Components
{
    public class UIButton : MonoBehaviour
    {
        public UIBehaviours behaviours { get; } = new UIBehaviours();

        public void RemoveBehaviour(UIBehaviour.Name name)
        {
            behaviours.RemoveBehaviour(name);
        }

        /// <summary>
        /// A click, as the host hands it in: runs the PointerClick behaviour's listeners.
        /// </summary>
        public void Click()
        {
            behaviours.GetBehaviour(UIBehaviour.Name.PointerClick)?.Event.Invoke();
        }
    }
}

namespace Doozy.Runtime.Signals
{
    public static class Signal
    {
        private static readonly Dictionary<(string, string), Action<string>> _streams = new Dictionary<(string, string), Action<string>>();

        public static void AddListener(string category, string name, Action<string> listener)
        {
            _streams.TryGetValue((category, name), out var listeners);
            _streams[(category, name)] = listeners + listener;
        }

        /// <summary>
        /// Delivers the message to whatever listens on that category and name; false when nothing does.
        /// </summary>
        public static bool Send(string category, string name, string message)
        {
            if (!_streams.TryGetValue((category, name), out var listeners))
                return false;
            listeners(message);
            return true;
        }
    }
}
