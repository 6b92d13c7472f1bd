/*
 * On each physics step, points the SpriteResolver at label candy plus orderList.candyNum in
 * category OrderCandy, so candyNum 3 gives candy3.
 */
using UnityEngine;
using UnityEngine.U2D.Animation;

public class candychange : MonoBehaviour
{
    [SerializeField] SpriteResolver spriteResolver;
    string category;
    [SerializeField] orderList orderList;
    void Start()
    {
        category = "OrderCandy";
    }

    void FixedUpdate()
    {
        spriteResolver.SetCategoryAndLabel(category, "candy" + orderList.candyNum);
    }
}
