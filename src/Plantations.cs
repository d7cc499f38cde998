/*
 * Three plantation components each run once, on Awake. Each one caches its Item and constructs a
 * CraftingQuality from a plantation name string.
 */
using UnityEngine;

public sealed class RyePlantationCS : MonoBehaviour
{
    Item item;
    void Awake()
    {
        item = GetComponent<Item>();
        new CraftingQuality("Rye Plantation");
    }
}

public sealed class GlowfruitPlantationCS : MonoBehaviour
{
    Item item;
    void Awake()
    {
        item = GetComponent<Item>();
        new CraftingQuality("Glowfruit Plantation");
    }
}

public sealed class LeadbushPlantationCS : MonoBehaviour
{
    Item item;
    void Awake()
    {
        item = GetComponent<Item>();
        new CraftingQuality("Leadbush Plantation");
    }
}
