/*
 * Shows a brief money popup. Callers reach it through the static instance set in Start, and
 * AddMoney writes the amount into the attached TextMeshPro and plays punch tweens from a hidden
 * scale.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class AddMoneyController : MonoBehaviour
{
    public static AddMoneyController Instance;
    // Start is called before the first frame update
    void Start()
    {
        Instance = this;
        transform.localScale = new Vector3(0, 0, 1);
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void AddMoney(int money)
    {
        // Finishes any running tweens first, so a new call does not stack on an unfinished punch.
        transform.DOComplete();
        GetComponent<TextMeshPro>().text = money + "zł!";
        transform.localScale = new Vector3(0, 0, 1);

        // The punch grows from zero scale, so the text only shows during the tween and is hidden
        // again when it ends.
        transform.DOPunchScale(new Vector3(1, 1, 1) ,0.6f, 2,1).OnComplete(() => {
            transform.localScale = new Vector3(0, 0, 1);
        });
        // Offset from (0, -4) by 0 to 2 units on each axis.
        transform.localPosition = new Vector3(0, -4,0) + new Vector3(UnityEngine.Random.value, Random.value, 0) * 2;
        transform.localRotation = Quaternion.Euler(new Vector3(0, 0, UnityEngine.Random.Range(-5f, 5f)));
        transform.DOPunchRotation(new Vector3(0, 0, UnityEngine.Random.Range(-5f, 5f)),0.6f , 10,1);

    }
}
