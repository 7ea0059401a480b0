/*
 * Scales a particle effect and its child particle systems by ScaleSize once. Awake records each
 * system's start size multiplier into one flat list, plus its renderer's length and velocity
 * scales when a renderer exists. Start multiplies those recorded values by ScaleSize.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScaleParticles : MonoBehaviour
{
    // Inspector
    public float ScaleSize = 1.0f;

    private List<float> initialSizes = new List<float>();    // For scaling

    /// <summary>
    /// Save default size property
    /// </summary>
    private void Awake()
    {
        var childEffects = gameObject.GetComponentsInChildren<ParticleSystem>();
        foreach (var childEffect in childEffects)
        {
            initialSizes.Add(childEffect.main.startSizeMultiplier);
            var childEffectRenderer = childEffect.GetComponent<ParticleSystemRenderer>();
            if (childEffectRenderer)
            {
                initialSizes.Add(childEffectRenderer.lengthScale);
                initialSizes.Add(childEffectRenderer.velocityScale);
            }
        }
    }

    /// <summary>
    /// Scaling effect
    /// </summary>
    private void Start()
    {
        // Reads initialSizes in the order Awake filled it: one entry per system, plus two more for
        // each system with a renderer. This only lines up when Start finds the same children in
        // the same order.
        var initialSizeIndex = 0;

        // Scaling all child effect
        transform.localScale = new Vector3(ScaleSize, ScaleSize, ScaleSize);

        // Scaling all child effects
        var childEffects = gameObject.GetComponentsInChildren<ParticleSystem>();
        foreach (var childEffect in childEffects)
        {
            var main = childEffect.main;
            // The factor is ScaleSize itself, so ScaleSize 2 gives 2.
            main.startSizeMultiplier = initialSizes[initialSizeIndex++] * ScaleSize;

            // Scaling renderer stretch
            var childEffectRenderer = childEffect.GetComponent<ParticleSystemRenderer>();
            if (childEffectRenderer)
            {
                // For example, a lengthScale of 2 recorded in Awake becomes 4 when ScaleSize is 2.
                childEffectRenderer.lengthScale = initialSizes[initialSizeIndex++] * ScaleSize;
                childEffectRenderer.velocityScale = initialSizes[initialSizeIndex++] * ScaleSize;
            }
        }
    }
}
