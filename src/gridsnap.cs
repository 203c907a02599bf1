/*
 * Slides the attached RectTransform sideways between three horizontal stops in response to swipes
 * read from swpc each frame. A swipe changes targetPos by one 1080-unit step and locks out further
 * swipes until the strip eases in and snaps onto the target.
 */
using UnityEngine;
using UnityEngine.UI;

public class gridsnap : MonoBehaviour {

    private GridLayoutGroup grid;
    private RectTransform rect;
    public SwipeControls swpc;
    private string dir;
    public Vector2 targetPos;
    private bool done;
    private float t = 0;
    public bool ismoving = false;

    // Use this for initialization
    void Start () 
    {
        rect = GetComponent<RectTransform>();
    }

    void OnEnable () {
        // Each enable resets the target to the x = 1080 stop, but the rect itself is not moved
        // here.
        targetPos = new Vector2(1080,0);
    }

    // Update is called once per frame
    public void Update () 
    {
        // A frame at 60 fps gives 0.0167 * 5 ≈ 0.083, so about 8% of the remaining distance is
        // covered per frame, capped at 1 for long frames.
        t = Time.deltaTime*5;
        if (t>1) {t=1;}

        dir = swpc.getSwipeDirection().ToString();

        if (dir != "NULL" && ismoving == false)
        {
            if (dir == "Left")
            {
                this.moveleft();
            }
            if (dir == "Right")
            {
                this.moveright();
            }
            // This is set for any non-NULL swipe, even one that leaves targetPos unchanged at a
            // limit.
            ismoving = true;
        }

        if (ismoving == true)
        {
            
            rect.localPosition = Vector2.Lerp(rect.localPosition, targetPos, t);
            // Within 100 units of the target the strip snaps onto it, and only then are new swipes accepted.
            if (Vector3.Distance(rect.localPosition, targetPos)<100)
            {
                rect.localPosition = targetPos;
                ismoving = false;
            }

        }
	}

    public void moveleft()
    {
        // This keeps targetPos.x on the stops 1080, 0 and -1080.
        if (targetPos.x > -1080)
        {
            targetPos = new Vector2(targetPos.x-1080,0);
        }
    }

    public void moveright()
    {
        if (targetPos.x < 1080)
        {
            targetPos = new Vector2(targetPos.x + 1080, 0);
        }
    }
}
