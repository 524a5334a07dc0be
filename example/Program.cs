using System;
using UnityEngine;

// Does Unity's part: a triangle button, tapped at each x y pair of screen pixels given.
GameObject triangle = new GameObject("Triangle");
triangle.AddComponent<PolygonCollider2D>().points = new[] { new Vector2(-2, -2), new Vector2(2, -2), new Vector2(0, 2) };
CustomButtonArea area = triangle.AddComponent<CustomButtonArea>();
Camera camera = new Camera();
for (int i = 0; i + 1 < args.Length; i += 2) {
    bool hit = area.IsRaycastLocationValid(new Vector2(float.Parse(args[i]), float.Parse(args[i + 1])), camera);
    Console.WriteLine(hit ? "hit" : "passed through");
}
