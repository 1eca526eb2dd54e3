using System.Linq;
using UnityEngine;

// The scene's part, done in code: a script on an object of its own, each of its GameObject fields set
// as the Inspector would, to an object named after the field.
public static class Inspector
{
    public static T Add<T>(bool active) where T : Component, new()
    {
        var script = new GameObject(typeof(T).Name).AddComponent<T>();
        foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            var gameObject = new GameObject(field.Name);
            gameObject.SetActive(active);
            field.SetValue(script, gameObject);
        }
        return script;
    }
}
