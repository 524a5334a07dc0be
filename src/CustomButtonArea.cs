/*
 * Limits which pointer events hit this UI image to the shape of a sibling PolygonCollider2D, which
 * is fetched once in Awake and queried on every raycast; a second polygon test counts edge
 * crossings directly.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(PolygonCollider2D))]
public class CustomButtonArea : Image {

    PolygonCollider2D mCollider;

    protected override void Awake() {
        mCollider = GetComponent<PolygonCollider2D>();
    }

    public override bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) {
        // The screen point goes through the event camera into world space so it matches the
        // collider's coordinates.
        bool isContains = mCollider.OverlapPoint(eventCamera.ScreenToWorldPoint(sp));
        print(name + "...................................................................................................................." + isContains);
        return isContains;
    }

    bool ContainsPoint(Vector2[] polyPoints, Vector2 p) {

        //Crossing number algorithm
        bool isContains = false;
        int crossingNumber = 0;

        for (int i = 0, polyPointsLength = polyPoints.Length; i < polyPointsLength; i++) {
            Vector2 p1 = polyPoints[i];
            Vector2 p2 = (i == (polyPointsLength - 1)) ? polyPoints[0] : polyPoints[i + 1];
            // The half-open bound, inclusive at one end only, counts an edge that passes through a
            // vertex just once.
            if (((p1.y <= p.y) && (p2.y > p.y)) || ((p1.y > p.y) && (p2.y <= p.y))) {
                float vt = (p.y - p1.y) / (p2.y - p1.y);
                if (p.x < p1.x + vt * (p2.x - p1.x)) {
                    crossingNumber++;
                }
            }
        }
        // An odd crossing count means inside. For the unit square with p=(0.5,0.5), only the edge
        // at x=1 lies to the right, so the count is 1 and p is inside.
        isContains = ((crossingNumber & 1) == 1);
        print(name + "......................................................................" + isContains);
        return isContains;
    }
}
