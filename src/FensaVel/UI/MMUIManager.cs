/*
 * Keeps at most one open copy per window name in openWindows. Opening a name that is already open
 * destroys the old copy first. The view is then loaded from Resources, instantiated and recorded
 * before each MonoBehaviour's methods run through reflection. Closing removes the entry and
 * destroys the copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using IxdeZo.Utils;
using UnityEngine;

namespace FensaVel.UI
{
    /// <summary>
    /// Opens and closes the game's windows. A window is the view Resources/UI/{name} describes;
    /// opening it shows a copy and tells each of its components, where they have the method,
    /// OnInitialize(), OnWindowOpen(args, windowInfo) and LoadContent(), in that order.
    /// </summary>
    public class MMUIManager : Singleton<MMUIManager>
    {
        private readonly Dictionary<string, MMUIWindowInfo> openWindows = new Dictionary<string, MMUIWindowInfo>();

        public void OpenWindow(string windowName)
        {
            OpenWindow(windowName, new Hashtable());
        }

        public void OpenWindow(string windowName, Hashtable args)
        {
            // Reopening replaces the window, so its components get OnWindowOpen again on a fresh
            // copy.
            if (IsWindowOpen(windowName))
                CloseWindow(windowName);
            GameObject view = Resources.Load<GameObject>("UI/" + windowName);
            if (view == null)
                throw new ArgumentException("No window view UI/" + windowName);
            var info = new MMUIWindowInfo { WindowName = windowName, WindowObject = UnityEngine.Object.Instantiate(view) };
            // The entry is recorded before the callbacks run, so a component that calls
            // IsWindowOpen during them already sees its window as open.
            openWindows[windowName] = info;
            foreach (MonoBehaviour component in info.WindowObject.GetComponents<MonoBehaviour>())
            {
                Call(component, "OnInitialize");
                // Each component gets all three calls before the next component gets any; an
                // exception stops the remaining calls and leaves the window recorded and shown.
                Call(component, "OnWindowOpen", args, info);
                Call(component, "LoadContent");
            }
        }

        public bool IsWindowOpen(string windowName)
        {
            // If an entry's object has been destroyed elsewhere, Unity's equality makes it compare
            // equal to null, so the window counts as closed.
            return openWindows.ContainsKey(windowName) && openWindows[windowName].WindowObject != null;
        }

        public void CloseWindow(string windowName)
        {
            MMUIWindowInfo info;
            if (openWindows.TryGetValue(windowName, out info))
            {
                openWindows.Remove(windowName);
                UnityEngine.Object.Destroy(info.WindowObject);
            }
        }

        private static void Call(MonoBehaviour component, string method, params object[] args)
        {
            // The method is looked up by the arguments' runtime types, so args must hold no null:
            // GetType would throw on a null element.
            var types = Array.ConvertAll(args, a => a.GetType());
            MethodInfo found = component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
            // Components that lack the method are skipped.
            if (found == null)
                return;
            try
            {
                found.Invoke(component, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the method's own exception instead of reflection's
                // TargetInvocationException wrapper.
                throw e.InnerException;
            }
        }
    }
}
