// Stand-in for the Fungus flowchart engine's Command: the flowchart calls Execute, and the command
// calls Continue when it is done, so the host sees it is no longer executing and moves on.
using UnityEngine;

namespace Fungus;

public class Command : UnityEngine.Object
{
    private volatile bool isExecuting;

    public Command()
        : base(0)
    {
    }

    public Command(nint pointer)
        : base(pointer)
    {
    }

    public bool IsExecuting => isExecuting;

    public virtual void Execute()
    {
        isExecuting = true;
        OnEnter();
    }

    public virtual void OnEnter()
    {
    }

    public void Continue()
    {
        isExecuting = false;
    }

    public virtual string GetSummary() => "";

    public virtual Color GetButtonColor() => new Color(1f, 1f, 1f, 1f);

    public virtual bool OpenBlock() => false;

    public virtual bool CloseBlock() => false;
}
