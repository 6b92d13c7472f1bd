/*
 * Serializable save record that Score turns to and from JSON with JsonUtility. It holds seven
 * ranking slots of score, wave and life, eleven per-wave best times, and single-value records and
 * flags.
 */
using UnityEngine;

[System.Serializable]
public class RankFile
{
    //言語切異振
    public int languageFlag;
    //ディスプレイサイズ変更
    public int displayNum;
    //ボス出現インフォメーション
    public int bossCount;

    //ストーリークリアフラグ
    public int clearFlag01;
    public int clearFlag02;

    //点数保存配列
    public int[] saveScore = new int[7];

    //13波保存スコア配列
    public int[] saveWave = new int[7];

    public int[] saveLife = new int[7];

    public float[] saveTime = new float[11];

    public float timeAttackTime, junkieTime;

    public int survivalWave;

}
