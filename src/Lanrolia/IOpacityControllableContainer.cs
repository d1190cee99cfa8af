namespace Lanrolia
{
    /// <summary>
    /// A control that can fade itself; MoveControlAgent fades such a control while it is dragged.
    /// </summary>
    public interface IOpacityControllableContainer
    {
        void SetOpacity(double opacity);
    }
}
