/*
 * Picks a number from one of several ranges, choosing each range with a chance proportional to its
 * weight.
 */
using UnityEngine;

public class MyRandom 
{
    public float GetWeightedRandom(params Range[] ranges)
    {
        float totalProbability = 0f;
        foreach (var range in ranges)
        {
            totalProbability += range.probability;
        }

        float randomValue = Random.Range(0f, totalProbability);

        foreach (var range in ranges)
        {
            // Example: weights 1 and 3 give a total of 4. A draw of 2.5 skips the first range
            // because 2.5 is not below 1, drops to 1.5, and falls in the second range.
            if (randomValue < range.probability)
            {
                return Random.Range(range.min, range.max);
            }

            randomValue -= range.probability;
        }

        // Reached when no range is chosen, for example with no ranges at all or a total weight of
        // zero.
        throw new System.ArgumentException("The sum of probabilities is not equal to 1.");
    }

    public struct Range
    {
        public float min;
        public float max;
        public float probability;

        public Range(float min, float max, float probability)
        {
            this.min = min;
            this.max = max;
            this.probability = probability;
        }
    }
}
