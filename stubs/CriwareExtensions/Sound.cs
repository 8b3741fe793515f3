// Stand-in for the game's sound middleware: a device that records what it played, so the host can see it.
using System.Collections.Concurrent;

namespace CriwareExtensions;

public class SerializedSoundData
{
}

public class SoundPlayer
{
    public static readonly ConcurrentQueue<(string Player, SerializedSoundData Sound)> Played = new();

    private readonly string name;

    public SoundPlayer(string name, byte[] data)
    {
        this.name = name;
    }

    public void Play(SerializedSoundData sound)
    {
        Played.Enqueue((name, sound));
    }
}
