/*
 * Holds the tuning values, counters and flags that the other scripts read and write through the
 * static instance. The first manager to wake becomes instance and survives scene loads, and later
 * copies are destroyed. The player arrays hold five entries and the boss and time arrays eleven,
 * so any index into them must stay in those ranges.
 */
using System.Security.Principal;
using UnityEngine;

public class Gamemanager : MonoBehaviour
{
    [Header("自機（左）の状態フラグ（1~5)")]
    public int player_index = 2;

    [Header("自機（左）の速度")]
    public float[] player_left_speed = new float[5] { 0.05f, 0.05f, 0.05f, 0.05f, 0.05f };
    [Header("自機（左）の弾丸の初速度(単射)")]
    public float[] player_left_bullet_speed = new float[5] { 100f, 100f, 100f, 100f, 100f };
    [Header("自機（左）の弾丸の初速度(連射)")]
    public float rapid_bullet_speed = 100f;
    [Header("自機（左）のサイズごとの発射時間")]
    public float[] shot_timer = new float[5] { 1f, 1f, 1f, 1f, 1f };
    [Header("自機（左）の単発連打した場合の発射時間")]
    public float shot_timer_buttonRapi = 0.5f;

    [Header("自機（左）のサイズ（状態ごと）")]
    public float[] player_size = new float[5] { 0.5f, 1f, 1.5f, 2f, 2.5f };
    [Header("弾（左）のサイズ（状態ごと）")]
    public float[] player_bullet_size = new float[5] { 0.5f, 1f, 1.5f, 2f, 2.5f };


    /// <summary>
    /// Copied into playerLifePoint when the gameover script starts, except in survival mode, where
    /// life carries over between stages.
    /// </summary>
    [Header("自機（左）の最大ライフポイント（固定）")]
    public int continueLife = 3;
    [Header("自機（左）のライフポイント")]
    public int playerLifePoint;
    [Header("自機（左）のダメージ後の無敵時間")]
    public float player_D_time = 3f;
    /// <summary>
    /// Cleared by the gameover script when a stage starts.
    /// </summary>
    [Header("自機（左）のダメージフラグ")]
    public bool playerDamageFlag;
    [Header("弾丸の攻撃力")]
    public int bulletDamage = 10;

    [Header("自機（左）のスコア")]
    public int playerScore;
    [Header("ステージカウント")]
    public int stageCount;
    [Header("ウェーブ数のカウント")]
    public int waveCount;

    [Header("自機（左）のXの位置（マップ上）")]
    public float xPosition = -6f;

    /// <summary>
    /// Indexed by stageCount when a stage starts, so stageCount must then be 0 to 10. The boss gets
    /// this value plus 10 per clear, so stage 0 with clearCount 2 starts at 120.
    /// </summary>
    [Header("ボスの最大HP")]
    public int[] maxBossLife = new int[11] { 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100 };
    [Header("ボスのHP")]
    public int bossLife;
    [Header("ボスがパワーアップするダメージ[最大HPを越えないように注意]")]
    public int[] bossPowerUp = new int[11] { 30, 30, 30, 30, 30, 30, 30, 30, 30, 30, 30 };
    [Header("ボスダメージ後の無敵時間")]
    public float boss_D_time;
    [Header("ボスのダメージフラグ")]
    public bool bossDamageFlag;
    [Header("ボスのパワーアップフラグ")]
    public bool bossPowerUpFlag;
    public float lifeBarTime;

    [Header("自機（左）の弾数")]
    public int remainingBullet;

    [Header("スコア：発砲ポイント")]
    public int shotPoint = 1;
    [Header("スコア：自機弾でのダメージポイント")]
    public int playerDamPoint = 100;
    [Header("スコア：敵弾でのダメージポイント")]
    public int enemyDamPoint = 100;
    [Header("スコア：撃破ポイント")]
    public int clearPoint = 5000;
    [Header("スコア：発砲数＜敵HP ボーナス")]
    public int superScoreBonus = 9000;
    [Header("スコア：発砲数＜敵HP×２ ボーナス")]
    public int scoreBonus = 4000;
    [Header("スコア：ノーダメージボーナス")]
    public int noDamageBonus = 10000;
    [Header("スコア：ノーコンティニューボーナス")]
    public int noConBonus = 100000;
    [Header("スコア：Waveのリザルトポイント")]
    public int resultScore;
    [Header("スコア：サバイバルモードのカウント")]
    public int survivalCount;

    [Header("タイム：タイムアタック用スコア")]
    public float timeAttackRecord;
    [Header("タイム：保存されているハイスコア")]
    public float[] hiTimeRecord = new float[11];
    /// <summary>
    /// Held in seconds; the title screen splits it into minutes, seconds and hundredths, so 125.37
    /// shows as 02, 05 and 37.
    /// </summary>
    [Header("タイム：タイムアタック用ハイスコア")]
    public float timeAttackHiRecord;

    /// <summary>
    /// Held in seconds and shown in the same minute, second and hundredths format.
    /// </summary>
    [Header("タイム：ジャンキーモードスコア")]
    public float junkieRecord;
    [Header("タイム：各ステージのタイム")]
    public float[] timeRecord = new float[11];

    [Header("↑ボタン")]
    public bool Button_U;
    [Header("↓ボタン")]
    public bool Button_D;
    [Header("shotボタン")]
    public bool Button_S;
    [Header("連射ボタン")]
    public bool Button_R;

    [Header("被ダメのスロー率（0～1)")]
    public float slow_speed = 0.8f;
    [Header("被ダメのスロー時間(被ダメ無敵時間の割合)")]
    public int slow_duration = 3;

    [Header("弾が消える接触回数")]
    public int colCount = 1;
    [Header("弾が消える右側")]
    public float bullet_crash_r = 10f;
    [Header("弾が消える左側")]
    public float bullet_crash_l = -10f;

    [Header("連射間隔秒")]
    public float Rapid_time = 0.25f;

    [Header("敵オープニング(false=OFF、true=ON)")]
    public bool enemyTimelineFlag;
    [Header("カウントダウン開始(false=OFF、true=ON)")]
    public bool CountDownFlag;
    /// <summary>
    /// Cleared by Fade.FadeOut and by the gameover script when life reaches 0; faceChange's flash
    /// timer pauses while it is false.
    /// </summary>
    [Header("ゲーム状態フラグ(false=ゲーム外、true=ゲーム中)")]
    public bool gameState = true;
    /// <summary>
    /// Fade sets one fade flag and clears the other, then clears each one itself once alpha reaches
    /// its end value.
    /// </summary>
    [Header("フェードインフラグ")]
    public bool isFadeIn;
    [Header("フェードアウトフラグ")]
    public bool isFadeOut;

    [Header("GAMESTART での導入部分表示フラグ")]
    public bool introStoryFlag;
    [Header("ゲームスタート時のカウントダウン時間")]
    public float CountDownTime = 3f;
    [Header("フェードする時間")]
    public float fadeSpeed = 1f;

    [Header("弾の衝突火花の時間")]
    public float colTime = 1f;
    [Header("敵被弾時の火花の時間")]
    public float eneColTime = 1.2f;

    [Header("連射初回の当たり判定フラグ（false=通常,true=無敵）")]
    public bool colMove;

    [Header("リトライフラグ")]
    public bool gameRetry;
    /// <summary>
    /// RetryButton divides playerScore by this and rounds up, so with 2 a score of 1001 becomes
    /// 501.
    /// </summary>
    [Header("コンテニュー時のスコアの割り掛け率(/n)")]
    public int retryPointRate = 2;
    [Header("累計コンテニュー回数")]
    public int continueCount;
    [Header("ステージコンテニュー回数")]
    public int stageContinueCount;

    /// <summary>
    /// Read by Fade after a fade-out: the score scene is checked first, then the game scene, and
    /// otherwise the title loads.
    /// </summary>
    [Header("スコアシーン切り替えフラグ")]
    public bool scoreSceneFlag;
    [Header("ゲームシーン切り替えフラグ")]
    public bool gameSceneFlag;

    [Header("弾の回転速度（1以上の整数）")]
    public int bulletRot = 8;

    [Header("サウンドのON/OFF")]
    public int audioVol = 5;
    [Header("サウンドのON/OFF")]
    public bool audioOnOff;

    [Header("世界の終わり倒した用フラグ")]
    public bool worldEndFlag;
    [Header("世界の終わりノーコン撃破フラグ")]
    public bool worldEndFlag2;

    [Header("周回数")]
    public int clearCount;
    [Header("周回数を１つ増やすためのカウント")]
    public int waveCountTemp;

    [Header("世界の終わり戦になるための開始フラグ")]
    public bool gameStartFlag;

    [Header("サバイバルモードフラグ")]
    public bool survivalStartFlag;

    [Header("タイムアタックモードフラグ")]
    public bool timeAttackFlag;

    [Header("ジャンキーモードフラグ")]
    public bool junkieFlag;

    [Header("言語フラグ：英語")]
    public int languageFlag;
    [Header("言語チェックフラグ")]
    public bool langCheckFlag;

    [Header("時間経過でキャンディが消えるモード")]
    public bool bulletVanishMode;
    [Header("モナコステージでのみキャンディを消す")]
    public bool monacoVanish;

    [Header("画面解像度変更フラグ")]
    public bool displayChange;
    [Header("画面解像度")]
    public int dSize;
    /// <summary>
    /// The one surviving manager; every other script reaches shared state through it.
    /// </summary>
    public static Gamemanager instance;

    [Header("画面解像度")]
    public bool bodyColFlag;

    void Awake()
    {
        // Set before the singleton check, so the first manager starts with play in progress.
        gameState = true;//ゲーム状態フラグを立てる
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);//このゲームオブジェクトをヒエラルキー上の最上層へ
        }
        else
        {
            Destroy(this.gameObject);
        }
        // Restores normal speed whenever a scene containing a manager loads, undoing a pause or
        // slow motion left from before.
        Time.timeScale = 1f;//タイムスケールを戻す
    }

    public void Update()
    {
        // Maps audioVol to listener volume at 0.1 per step, so 5 gives half volume and 10 full
        // volume.
        AudioListener.volume = instance.audioVol * 0.1f;
    }
}
