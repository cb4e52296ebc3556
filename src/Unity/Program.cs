// Example start: does the Unity engine's and the scene's part for the MoveModifier scripts (the
// scene itself is not written). It lays out the objects, sets the fields that the Inspector would,
// calls every Start, applies the user's choices, runs one frame of Update, prints which fields are
// shown and clicks Save. Reads perMoves.txt and perObjects.txt and writes <name>.txt here.
// Usage: dotnet run -- <move> <perObject> <name> <modID> <ID> <perUnitID> <perForce>
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scene in code: one object carries the move Dropdown, PerObjectSpawn and
/// DropdownperMove, and a Save object carries the Button and SpawnMove. Three Noshow panels all
/// receive that same PerObjectSpawn, each with its own level. Main keeps a fixed order. Every Start
/// runs first, then the dropdown choices and typed texts are set. A single Update pass follows, and
/// only after it are the CanvasGroup alphas read and Save clicked.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        var move = new GameObject();
        move.AddComponent<Dropdown>();
        var per = move.AddComponent<PerObjectSpawn>();
        per.mono = move.AddComponent<DropdownperMove>();
        var save = new GameObject();
        save.AddComponent<Button>();
        var spawn = save.AddComponent<SpawnMove>();
        spawn.perdown = move;
        spawn.pos = Panel(per, Noshow.Level.SO);
        // The SO panel doubles as the object chooser, so args[1] is matched against this Dropdown
        // rather than the move one.
        spawn.pos.AddComponent<Dropdown>();
        spawn.pos.AddComponent<DropdownObjectper>();
        spawn.pus = Panel(per, Noshow.Level.SU);
        spawn.pdf = Panel(per, Noshow.Level.DF);
        spawn.name = new GameObject();
        spawn.modid = new GameObject();
        spawn.id = new GameObject();
        // This order sets which argument each field receives: args[2..6] go to name, modid, id,
        // pus and pdf, so "Call mymod 13 7 0" puts 7 in pus and 0 in pdf.
        var typed = new[] { spawn.name, spawn.modid, spawn.id, spawn.pus, spawn.pdf };
        foreach (var o in typed) o.AddComponent<InputField>();
        // Only these objects get Start and Update; the name, modid and id fields have no scripts
        // to call.
        var scene = new[] { move, spawn.pos, spawn.pus, spawn.pdf, save };

        foreach (var o in scene) o.SendMessage("Start");
        // Choose runs after the Start pass, and Program adds no options itself, so any entries it
        // can match come from that pass.
        Choose(move, args[0]);
        Choose(spawn.pos, args[1]);
        for (int i = 0; i < typed.Length; i++) typed[i].GetComponent<InputField>().text = args[i + 2];
        foreach (var o in scene) o.SendMessage("Update");
        foreach (var o in new[] { spawn.pos, spawn.pus, spawn.pdf })
            Console.WriteLine(o.GetComponent<Noshow>().level + (o.GetComponent<CanvasGroup>().alpha == 1 ? " shown" : " hidden"));
        save.GetComponent<Button>().onClick.Invoke();
    }

    static GameObject Panel(PerObjectSpawn per, Noshow.Level level)
    {
        var panel = new GameObject();
        panel.AddComponent<CanvasGroup>();
        var noshow = panel.AddComponent<Noshow>();
        noshow.per = per;
        noshow.level = level;
        return panel;
    }

    static void Choose(GameObject o, string text)
    {
        var dropdown = o.GetComponent<Dropdown>();
        // A text that matches no option makes FindIndex return -1, and that is stored as the
        // value.
        dropdown.value = dropdown.options.FindIndex(option => option.text == text);
    }
}
