using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A message bus per GameObject for messages of type T: handlers subscribe to an object, and a message sent
/// to that object reaches them.
/// </summary>
public class ObjectMessage<T>
{
	static readonly Dictionary<GameObject, Action<T>> handlers = new Dictionary<GameObject, Action<T>>();

	public static void Subscribe(GameObject obj, Action<T> handler)
	{
		Action<T> current;
		handlers.TryGetValue(obj, out current);
		handlers[obj] = current + handler;
	}

	public static void Unsubscribe(GameObject obj, Action<T> handler)
	{
		Action<T> current;
		if (handlers.TryGetValue(obj, out current))
			handlers[obj] = current - handler;
	}

	/// <summary>
	/// Returns whether any handler got the message.
	/// </summary>
	public static bool SendMessage(GameObject obj, T message)
	{
		Action<T> current;
		if (!handlers.TryGetValue(obj, out current) || current == null)
			return false;
		current(message);
		return true;
	}
}
