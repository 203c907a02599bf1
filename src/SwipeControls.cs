/*
 * Turns a mouse press and release into a swipe direction; it must be polled every frame so the
 * press frame stores x before the release frame compares against it.
 */
using UnityEngine;

public enum SwipeDirection { NULL, Left, Right }

public class SwipeControls : MonoBehaviour {

    private float startX;

    public SwipeDirection getSwipeDirection ()
    {
        if (Input.GetMouseButtonDown(0))
        {
            startX = Input.mousePosition.x;
        }
        if (Input.GetMouseButtonUp(0))
        {
            // A release at least 100 pixels from the press picks a side: press at 500 and release
            // at 390 gives Left, but release at 420 gives NULL.
            if (Input.mousePosition.x <= startX - 100)
            {
                return SwipeDirection.Left;
            }
            if (Input.mousePosition.x >= startX + 100)
            {
                return SwipeDirection.Right;
            }
        }
        return SwipeDirection.NULL;
    }
}
