/*
 * Each frame, a bag with a battery and condition of 0.005 or less explodes and destroys itself,
 * unless biomeDepth is 11.
 */
using UnityEngine;

public sealed class GravbagUpgradeCS : MonoBehaviour
{
    private Item item;
    void Awake() => item = GetComponent<Item>();
    private void Update()
    {
        if (item.condition <= 0.005f && item.battery.hasBattery && WorldGeneration.world.biomeDepth != 11)
        {
            WorldGeneration.CreateExplosion(new ExplosionParams
            {
                position = transform.position,
                disfigureChance = 0.15f,
            });
            Destroy(gameObject);
        }
        // A charged battery sets the multiplier to 0, so contents add no weight; an uncharged one
        // sets it to 1.
        GetComponent<Container>().encumberanceMult = item.battery.hasCharge ? 0f : 1f;
    }
}
