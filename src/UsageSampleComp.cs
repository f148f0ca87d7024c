internal partial class Module1 {
    /// <summary>
    /// Does the host's part: makes the component and activates it, as the execution context would,
    /// which opens its window; Enter on the console deactivates it. The window stays until it is
    /// closed.
    /// </summary>
    internal static unsafe int Main() {
        UsageSample* component = (UsageSample*)@new((uint)sizeof(UsageSample));
        OnActivated(component, 0);
        System.Console.WriteLine("UsageSampleComp is active. Press Enter to deactivate.");
        System.Console.ReadLine();
        OnDeactivated(component, 0);
        return 0;
    }
}
