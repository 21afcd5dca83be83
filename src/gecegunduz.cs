/*
 * Turns the attached object one full circle every MinutesPerDay minutes while a clock counts
 * seconds within that cycle. Each Update sets SOD from the clock and the skybox _Blend value, and
 * BlendSkybox reads that state to move _Blend toward night or back. The attached light dims from
 * sunset to Dusk and brightens after Dawn, with elfeneri on through the night. Start converts the
 * fractional marks into seconds once.
 */
using UnityEngine;

public enum StateOfDay
{
    Idle,
    SunRise,
    SunSet,
}
public class gecegunduz : MonoBehaviour {
    float Second = 1;
    float Minute;
    float Hour;
    float Day;

    float DegreesPerSecond;
    float RotationDegree;

    public float MinutesPerDay = 10;
    public float LightFadePerSecond = 0.007f;

    public float SunSetStart = 0.1f;
    public float SunRiseStart = 0.7f;

    public float skyboxBlendModifier;
    public StateOfDay SOD;

    public float SunLightBrightness = 0.7f;

    private float TimeOfDay, Dawn, Dusk, SecondsPerDay;
    public Light elfeneri;

	// Use this for initialization
	void Start () 
    {
        SOD = StateOfDay.Idle;

        Minute = 60 * Second;
        Hour = 60 * Minute;
        Day = 24 * Hour;
        DegreesPerSecond = 360 / Day;
        SecondsPerDay = MinutesPerDay * Minute;

        RenderSettings.skybox.SetFloat("_Blend", 0);
        TimeOfDay = 0;

        // Reduces to 360 / SecondsPerDay: ten minutes per day gives 600 s and 0.6 degrees per
        // second.
        RotationDegree = DegreesPerSecond * Day / (SecondsPerDay);

        // Convert percentages into seconds
        SunRiseStart = SunRiseStart * SecondsPerDay;
        SunSetStart = SunSetStart * SecondsPerDay;
        // With defaults sunset begins at 60 s, so Dusk, three times that, ends the fade at 180 s.
        Dusk = SunSetStart + (SunSetStart * 2);
        // Dawn sits 1% before sunrise; with defaults 420 s versus 415.8 s.
        Dawn = SunRiseStart - (SunRiseStart / 100);
 
    }
	
	// Update is called once per frame
	void Update () 
    {
        transform.Rotate(new Vector3(RotationDegree, 0, 0) * Time.deltaTime);
        TimeOfDay += Time.deltaTime;

        // Subtracting rather than resetting to zero keeps the overshoot, so the cycle doesn't
        // drift.
        if (TimeOfDay > SecondsPerDay)
            TimeOfDay -= SecondsPerDay;

        if (TimeOfDay > SunSetStart && TimeOfDay < SunRiseStart && RenderSettings.skybox.GetFloat("_Blend") < 1) 
        {
             elfeneri.enabled = true;
            SOD = StateOfDay.SunSet;
            BlendSkybox();
        }
        else if (TimeOfDay > SunRiseStart && RenderSettings.skybox.GetFloat("_Blend") > 0)
        {
            SOD = StateOfDay.SunRise;
            BlendSkybox();
        }
        else
            SOD = StateOfDay.Idle;

        
        if (TimeOfDay > SunSetStart && TimeOfDay < Dusk)
            light.intensity -= LightFadePerSecond * Time.deltaTime;

        // Holds from Dawn until the clock wraps; the clamp below stops intensity at
        // SunLightBrightness.
        if (TimeOfDay > Dawn)
        {
            light.intensity += LightFadePerSecond * Time.deltaTime;
            elfeneri.enabled = false;
        }
		        

        if (light.intensity > SunLightBrightness)
            light.intensity = SunLightBrightness;
            
	}

    public void BlendSkybox()
    {
        float blend = 0;
 
        switch (SOD)
        {
            case (StateOfDay.SunSet):
                // For example, with a modifier of 4 at 210 s: (210 - 60) / 600 * 4 = 1, which is
                // full night.
                blend = ((TimeOfDay - SunSetStart) / SecondsPerDay) * skyboxBlendModifier;
                break;
            case (StateOfDay.SunRise):
                blend = ((TimeOfDay - SunRiseStart) / SecondsPerDay) * skyboxBlendModifier;
                blend = 1 - blend;
                break;
 
        }
        RenderSettings.skybox.SetFloat("_Blend", blend);
    }
}
