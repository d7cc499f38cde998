/*
 * Small working replacement for the item library CUCoreLib, written from this plug-in's calls:
 * loading a sprite from the caller's embedded resources, finding the body in the scene, and a
 * body scope.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace CUCoreLib.Helpers
{
    public static class AssetLoader
    {
        /// <summary>The calling assembly's resource "&lt;assembly name&gt;.&lt;path&gt;" as a sprite; null when there is none.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Sprite LoadEmbeddedSprite(string path)
        {
            var assembly = Assembly.GetCallingAssembly();
            using var stream = assembly.GetManifestResourceStream($"{assembly.GetName().Name}.{path}");
            if (stream == null)
                return null;
            using var bytes = new MemoryStream();
            stream.CopyTo(bytes);
            return new Sprite(path, bytes.ToArray());
        }
    }

    public static class CUCoreUtils
    {
        /// <summary>Finds the live body in the scene; true when there is one.</summary>
        public static bool TryGetBody(ref Body body)
        {
            body = Scene.FindObjectOfType<Body>();
            return body != null;
        }
    }

    public static class CCLBody
    {
        /// <summary>A scope for work done on the body; nothing here reads it.</summary>
        public static IDisposable Use(Body body) => new Scope();

        sealed class Scope : IDisposable
        {
            public void Dispose() { }
        }
    }
}
