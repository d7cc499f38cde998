/*
 * Stand-in for the game's own classes, not the game: items, containers, bodies and limbs, and the
 * small types that item definitions name. Global namespace, as in the game.
 */
using UnityEngine;

public class Item : MonoBehaviour
{
    public float condition = 1f;
    public bool isWet;
    /// <summary>Set on items that have a battery slot; null on the others.</summary>
    public BatterySlot battery;
}

public sealed class BatterySlot
{
    public bool hasBattery;
    public bool hasCharge;
}

public class Container : MonoBehaviour
{
    public float encumberanceMult = 1f;
}

public class Body : MonoBehaviour
{
    public bool conscious = true;
    public bool standing = true;
    public bool forceWalk;
    /// <summary>Null when not climbing.</summary>
    public Object currentClimbable;
    public Vector2 moveDir;
    public Rigidbody2D rb;
}

public class Limb : MonoBehaviour
{
    public Body body;
    public Rigidbody2D rb;
}

public sealed class Recognition
{
    public Recognition(int level) { }
}

public static class Decay
{
    public enum DecayStats
    {
        Slow,
        Advanced,
    }
}

public static class BatteryItem
{
    public enum BatteryPreset
    {
        Large,
    }
}

public sealed class AttackInfo
{
}
