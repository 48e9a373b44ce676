/*
 * Destroys its own game object zaman seconds after Awake.
 */
using UnityEngine;

[System.Serializable]
public class silme : MonoBehaviour
{
    public float zaman;


    public virtual void Awake()
    {
        UnityEngine.Object.Destroy(this.gameObject, this.zaman);
    }
}
