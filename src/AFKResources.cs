/*
 * Credits a resource for time that passed while the part was not updating. OnUpdate saves the
 * universal time on each update, and OnLoad multiplies the gap by RatePerSecond and adds that
 * amount to the part.
 */
using UnityEngine;

public class AFKResources : PartModule
{
    [KSPField(guiActive = true)]
    public string Resource = "";
    [KSPField(guiActive = true)]
    public float RatePerSecond = 0f;
    [KSPField(isPersistant = true, guiActive = true)]
    public double lastUpdate = 0;

    public override void OnLoad(ConfigNode node)
    {
        if (lastUpdate > 0 && lastUpdate < Planetarium.GetUniversalTime())
        {
            double time = (Planetarium.GetUniversalTime() - lastUpdate);
            double amount = (time * RatePerSecond);
            // A negative request adds the resource rather than drawing it, so 100 seconds at 0.5
            // per second requests -50.
            this.part.RequestResource(Resource, amount * -1);
            lastUpdate = 0;
            ScreenMessages.PostScreenMessage(vessel.name + ": " + amount.ToString() + " Snacks Harvested", 5, ScreenMessageStyle.UPPER_LEFT);
        }
    }

    public override void OnUpdate()
    {
        lastUpdate = Planetarium.GetUniversalTime();
    }
}
