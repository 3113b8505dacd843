/*
 * Holds one aspect number with a steady image and two blink images, and can be copied field by
 * field so another config gets its own instance.
 */
using System;

namespace SolriRo
{
    [Serializable]
    public class AspectConfig
    {
        public AspectConfig()
        {
            // The image strings start empty rather than null, and Aspect stays 0.
            SteadyImage = string.Empty;
            BlinkOffImage = string.Empty;
            BlinkOnImage = string.Empty;
        }

        /// <summary>
        /// Copies every property; a null other throws NullReferenceException.
        /// </summary>
        public AspectConfig(AspectConfig other)
        {
            Aspect = other.Aspect;
            SteadyImage = other.SteadyImage;
            BlinkOffImage = other.BlinkOffImage;
            BlinkOnImage = other.BlinkOnImage;
        }

        public decimal Aspect { get; set; }
        public string SteadyImage { get; set; }
        public string BlinkOffImage { get; set; }
        public string BlinkOnImage { get; set; }
    }
}
