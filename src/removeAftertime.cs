/*
 * Destroys its game object RemoveTime seconds after Start, 20 by default, counted in scaled time
 * so a pause delays it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class removeAftertime : MonoBehaviour
{
    public float RemoveTime;

    public removeAftertime()
    {
        this.RemoveTime = 20;
    }

    public virtual void Start()
    {
        StartCoroutine(Remove());
    }

    public virtual IEnumerator Remove()
    {
        yield return new WaitForSeconds(this.RemoveTime);
        UnityEngine.Object.Destroy(this.gameObject);
    }
}
