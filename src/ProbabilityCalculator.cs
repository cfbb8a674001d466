using System.Collections.Generic;

/// <summary>
/// Weighted draw: each key comes out with the chance weight / sum of weights.
/// </summary>
public static class ProbabilityCalculator
{
    public static T DetermineFromDict<T>(Dictionary<T, int> dict)
    {
        // 重みの合計
        int total = 0;
        foreach (KeyValuePair<T, int> elem in dict) {
            total += elem.Value;
        }

        // 0 以上 total 未満の乱数が入る区間のキーを返す
        int randomPoint = UnityEngine.Random.Range(0, total);
        int sum = 0;
        foreach (KeyValuePair<T, int> elem in dict) {
            sum += elem.Value;
            if (randomPoint < sum) {
                return elem.Key;
            }
        }
        // Only reached when the weights add up to 0 or less.
        return default(T);
    }
}
