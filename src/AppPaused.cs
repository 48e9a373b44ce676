using UnityEngine;

[System.Serializable]
public class AppPaused : MonoBehaviour
{
    public bool isPaused;

    public virtual void OnApplicationFocus(bool focusStatus)
    {
        this.isPaused = !focusStatus;
        // Only the hour is stored, so a session that reopens on a later day at an earlier hour is
        // not counted.
        PlayerPrefs.SetInt("AcilmaSaati", System.DateTime.Now.Hour);
        // The check is made only when focus comes back. Values are not clamped, so they can leave
        // 0 to 100.
        if (focusStatus && (PlayerPrefs.GetInt("AcilmaSaati") > PlayerPrefs.GetInt("KapamaSaati")))
        {
            PlayerPrefs.SetInt("uyku_yuzde", PlayerPrefs.GetInt("uyku_yuzde") + 50);
            PlayerPrefs.SetInt("oyun_yuzde", PlayerPrefs.GetInt("oyun_yuzde") - 50);
            PlayerPrefs.SetInt("saglik_yuzde", PlayerPrefs.GetInt("saglik_yuzde") - 50);
            PlayerPrefs.SetInt("yemek_yuzde", PlayerPrefs.GetInt("yemek_yuzde") - 50);
        }
    }

    public virtual void OnApplicationPause(bool pauseStatus)
    {
        this.isPaused = pauseStatus;
        // Records the hour when the app is paused; resuming leaves it as it is.
        if (pauseStatus) PlayerPrefs.SetInt("KapamaSaati", System.DateTime.Now.Hour);
        Debug.Log(System.DateTime.Now);
    }
}
