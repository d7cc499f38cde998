/*
 * Stand-in for the game's world, key binds and console, not the game: the world generation with
 * its biome depth and explosions, the key binds, and the in-game console. Global namespace.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public sealed class WorldGeneration
{
    public static WorldGeneration world = new();

    /// <summary>Host side: the explosions made so far, in order.</summary>
    public static readonly List<ExplosionParams> explosions = new();

    public int biomeDepth;

    public static void CreateExplosion(ExplosionParams explosion)
    {
        Console.WriteLine($"Explosion at ({explosion.position.x}, {explosion.position.y})");
        explosions.Add(explosion);
    }
}

public sealed class ExplosionParams
{
    public Vector3 position;
    public float disfigureChance;
}

public static class KeyBinds
{
    static readonly Dictionary<string, KeyCode> binds = new() { ["up"] = KeyCode.W };

    public static KeyCode GetBind(string name) => binds[name];
}

public class ConsoleScript : MonoBehaviour
{
    public static ConsoleScript instance;

    /// <summary>Host side: every line written to the console.</summary>
    public readonly List<string> lines = new();

    void Awake() => instance = this;

    void Start() { }

    public void LogToConsole(string text)
    {
        Console.WriteLine(text);
        lines.Add(text);
    }
}
