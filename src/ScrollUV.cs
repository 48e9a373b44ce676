using UnityEngine;

[System.Serializable]
public class ScrollUV : MonoBehaviour
{
    public float scrollSpeed_X;
    public float scrollSpeed_Y;

    public ScrollUV()
    {
        this.scrollSpeed_X = 0.5f;
        this.scrollSpeed_Y = 0.5f;
    }

    public virtual void Update()
    {
        // The offsets grow with elapsed time and scroll the texture of this object's renderer.
        var offY = Time.time * this.scrollSpeed_X;
        var offX = Time.time * this.scrollSpeed_Y;
        this.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offX, offY);
    }
}
