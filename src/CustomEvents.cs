/*
 * Keeps one multicast Action per event name in a static dictionary. Listeners are added and
 * removed with delegate arithmetic. TriggerEvent invokes every listener still attached,
 * synchronously, in the order they were added. Because the dictionary is static, listeners stay
 * registered until StopListening removes them.
 */
using System;
using System.Collections.Generic;

//--Named events: scripts listen to an event by name and anyone can trigger it-->
public static class CustomEvents
{
    static Dictionary<string, Action> events = new Dictionary<string, Action>();

    public static void StartListening(string eventName, Action listener)
    {
        Action listeners;
        // When the name is new, TryGetValue leaves listeners null, and null + listener is just
        // listener. Adding the same listener twice makes it run twice per trigger.
        events.TryGetValue(eventName, out listeners);
        events[eventName] = listeners + listener;
    }

    public static void StopListening(string eventName, Action listener)
    {
        Action listeners;
        if (events.TryGetValue(eventName, out listeners))
        {
            // Delegate subtraction removes the last matching occurrence only. Removing the final
            // listener stores null rather than deleting the key, and a listener that was never
            // added leaves the entry unchanged.
            events[eventName] = listeners - listener;
        }
    }

    public static void TriggerEvent(string eventName)
    {
        Action listeners;
        // The null check covers both an unknown name and a name whose listeners have all been
        // removed.
        if (events.TryGetValue(eventName, out listeners) && listeners != null)
        {
            listeners();
        }
    }
}
