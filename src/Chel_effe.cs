/*
 * Plays this object's AudioSource and spawns two particle effects at its position when the object
 * is destroyed. It skips them while the application quits, because OnApplicationQuit runs before
 * objects are torn down on exit.
 */
using UnityEngine;

public class Chel_effe : MonoBehaviour
{
    [SerializeField,Tooltip("発生させるエフェクト(パーティクル)")]
    private ParticleSystem colEffect;

    private bool isQuitting = false;


    [SerializeField, Tooltip("発生させるエフェクト(パーティクル)")]
    private ParticleSystem flowerEffect;

    private void OnApplicationQuit()
    {
        isQuitting = true;
    }

    void OnDestroy()
    {
        if (!isQuitting)
        {
            ChelEffe();

            FlowerEffe();

        }
    }

    


    /// <summary>
    /// Both effect methods call Play on the same AudioSource, so the second call restarts the clip
    /// instead of layering it. Each particle copy lives for Gamemanager's colTime seconds.
    /// </summary>
    public void ChelEffe()
    {
        this.gameObject.GetComponent<AudioSource>().Play();
        ParticleSystem PS = Instantiate(colEffect);
        PS.transform.position = transform.position;
        PS.Play();
        Destroy(PS.gameObject, Gamemanager.instance.colTime);
    }


    public void FlowerEffe()
    {
        this.gameObject.GetComponent<AudioSource>().Play();
        ParticleSystem PS = Instantiate(flowerEffect);
        PS.transform.position = transform.position;
        PS.Play();
        Destroy(PS.gameObject, Gamemanager.instance.colTime);
    }
}
