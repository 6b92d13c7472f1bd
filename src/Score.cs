/*
 * Runs the score screen. Start loads the AES-encrypted JSON save at
 * Application.dataPath/chData.json, or builds a blank one, then reconciles it with the Gamemanager
 * records in both directions. It inserts the current run into the seven-slot ranking, renders the
 * ranking text and saves. Update handles press-and-hold deletion: while push is set a countdown
 * shows, and after delTime seconds the records are cleared, a blank save is written and the Score
 * scene reloads. Save and Load chain serialize, encrypt and write, and read, decrypt and
 * deserialize, through AESdata.
 */
using System.IO;
using TMPro;
using UnityEngine;

public class Score : MonoBehaviour
{
    [SerializeField]
    private int rankCount = 7;

    /// <summary>
    /// Indexed alongside rankingTxt in Start, so rankingTxt can have no more entries than these
    /// seven labels.
    /// </summary>
    private string[] rankingScore = new string[] { "１st", "2nd", "3rd", "4th", "5th", "6th", "7th" };

    private string[] rankingWave = new string[] { "WR1", "WR2", "WR3", "WR4", "WR5", "WR6", "WR7" };

    private int score;

    private int wScore;

    private int lScore;

    public TextMeshProUGUI[] rankingTxt;

    private bool push;

    public TextMeshProUGUI delCount;

    [HeaderAttribute("消去するまでの長押し時間")]
    public float delTime = 4;

    private float time;

    public int bossCount;
    //保存場所
    public string jsonpath;

    [HeaderAttribute("暗号・復号スクリプト")]
    public AESdata AESdata;

    public string encrypted;
    public string decrypted;

    public float[] saveTime = new float[11];

    /// <summary>
    /// Matches the eleven-entry saveTime arrays and bounds the loops over hiTimeRecord and
    /// timeRecord, which need at least this many entries.
    /// </summary>
    private int waveNum = 11;

    // Start is called before the first frame update
    void Start()
    {

        // bossCount becomes the larger of stageCount and waveCount.
        if (Gamemanager.instance.stageCount >= Gamemanager.instance.waveCount) {
            bossCount = Gamemanager.instance.stageCount;
        } else {
            bossCount = Gamemanager.instance.waveCount;
        }

        RankFile rankFile = new RankFile();
        //保存場所の指定
        jsonpath = Application.dataPath + "/chData.json";
        //jsonファイルが見つかったかどうか
        if (FindJsonfile()) {
            //jsonファイルが見つかれば、セーブデータをロード
            rankFile = Load(decrypted);
            //スコアデータに変なバグがあったら、スコアデータを初期化
            if (rankFile.saveTime[0] == 0f) {
                // A zero first wave time resets only the time-based fields; the ranking and clear
                // flags are kept.
                InitializeV2(rankFile);
            }

        } else {
            //jsonファイルがなければ、セーブデータを初期化
            Initialize(rankFile);
        }

        //セーブデータ内の０か１を判別して、currentに記憶する。
        if (Gamemanager.instance.langCheckFlag) {
            //セーブデータに言語０か１を保存
            rankFile.languageFlag = Gamemanager.instance.languageFlag;
            //デフォルト状態に戻す
            Gamemanager.instance.langCheckFlag = false;

        } else {
            //セーブデータから言語０か１を読み出し
            Gamemanager.instance.languageFlag = rankFile.languageFlag;

        }

        //セーブデータ内の数字を判別して、ディスプレイサイズを記憶する。
        if (Gamemanager.instance.displayChange) {
            //セーブデータにディスプレイサイズを保存
            rankFile.displayNum = Gamemanager.instance.dSize;
            //デフォルト状態に戻す
            Gamemanager.instance.displayChange = false;

        } else {
            //セーブデータからディスプレイサイズを読み出し
            Gamemanager.instance.dSize = rankFile.displayNum;

        }


        //最終遷移で表示しているスコア
        score = Gamemanager.instance.playerScore;

        // Wave and life travel with the score through the ranking swap below, so each slot keeps
        // its own three values.
        wScore = Gamemanager.instance.waveCount;

        lScore = Gamemanager.instance.continueLife;


        //波ごとの最速クリア時間の比較
        for (int i = 0; i < waveNum; i++) {
            // Lower times are better. A saved time that is nonzero and not above the current one
            // wins; for example, current 45.2 and saved 40.0 gives 40.0. A current 0 takes the
            // saved value. Otherwise the current time is written into the save.
            if (Gamemanager.instance.hiTimeRecord[i] >= rankFile.saveTime[i] && rankFile.saveTime[i] != 0) {
                //記録に乱れがなかった場合
                Gamemanager.instance.hiTimeRecord[i] = rankFile.saveTime[i];
            } else if (Gamemanager.instance.hiTimeRecord[i] == 0) {
                //記録末初期化
                Gamemanager.instance.hiTimeRecord[i] = rankFile.saveTime[i];
            } else {
                //記録が乱れていた場合
                rankFile.saveTime[i] = Gamemanager.instance.hiTimeRecord[i];
            }

            // The public saveTime array mirrors the reconciled save values.
            saveTime[i] = rankFile.saveTime[i];
        }

        // Uses the same lower-wins rule as the per-wave times.
        if(Gamemanager.instance.timeAttackHiRecord >= rankFile.timeAttackTime && rankFile.timeAttackTime != 0)
        {
            Gamemanager.instance.timeAttackHiRecord = rankFile.timeAttackTime;
        } else if (Gamemanager.instance.timeAttackHiRecord == 0)
        {
            Gamemanager.instance.timeAttackHiRecord = rankFile.timeAttackTime;
        }  else
        {
            rankFile.timeAttackTime = Gamemanager.instance.timeAttackHiRecord;
        }

        // Uses the same lower-wins rule for the junkie record.
        if (Gamemanager.instance.junkieRecord >= rankFile.junkieTime && rankFile.junkieTime != 0)
        {
            Gamemanager.instance.junkieRecord = rankFile.junkieTime;
        }
        else if (Gamemanager.instance.junkieRecord == 0)
        {
            Gamemanager.instance.junkieRecord = rankFile.junkieTime;
        }
        else
        {
            rankFile.junkieTime = Gamemanager.instance.junkieRecord;
        }


        // survivalCount counts the stages survived, so the higher one is the record: the save wins
        // when it is nonzero and not below the current value.
        if (Gamemanager.instance.survivalCount <= rankFile.survivalWave && rankFile.survivalWave != 0)
        {
            Gamemanager.instance.survivalCount = rankFile.survivalWave;
        }
        else if (Gamemanager.instance.survivalCount == 0)
        {
            Gamemanager.instance.survivalCount = rankFile.survivalWave;
        }
        else
        {
            rankFile.survivalWave = Gamemanager.instance.survivalCount;
        }


        // The save keeps the larger of the stored and current boss counts, and the field takes
        // that value back.
        if ( rankFile.bossCount < bossCount)
        {
            rankFile.bossCount = bossCount;
        } else 
        {
            bossCount = rankFile.bossCount;
        }

        // Clear flags only move from 0 to 1 in the save, and a saved 1 sets the matching
        // Gamemanager flag.
        if (Gamemanager.instance.worldEndFlag) {
            rankFile.clearFlag01 = 1;
        } else {
            if (rankFile.clearFlag01 == 1) {
                Gamemanager.instance.worldEndFlag = true;
            }
        }

        if (Gamemanager.instance.worldEndFlag2) {
            rankFile.clearFlag02 = 1;
        } else {
            if (rankFile.clearFlag02 == 1) {
                Gamemanager.instance.worldEndFlag2 = true;
            }
        }

        for (int i = 0; i < rankCount; i++) {
            // Insertion by carry: with saved [900,500,100,0] and score 600, 600 takes slot 2 and
            // carries 500, which takes slot 3 and carries 100, and so on until the lowest drops
            // out. The strict > means ties do not displace. rankCount must not exceed the
            // seven-element arrays.
            if (score > rankFile.saveScore[i]) {
                int swapScore;
                swapScore = rankFile.saveScore[i];
                rankFile.saveScore[i] = score;
                score = swapScore;

                int swapWave;
                swapWave = rankFile.saveWave[i];
                rankFile.saveWave[i] = wScore;
                wScore = swapWave;

                int swapLife;
                swapLife = rankFile.saveLife[i];
                rankFile.saveLife[i] = lScore;
                lScore = swapLife;
            }
        }

        for (int i = 0; i < rankingTxt.Length; i++) {
            // TextMeshPro mspace tags give fixed-width digits; d10, d2 and d1 zero-pad score, wave
            // and life.
            rankingTxt[i].text = "<mspace=15.5px>" + this.rankingScore[i] + " " + rankFile.saveScore[i].ToString("d10") 
            + " </mspace><mspace=9pt> W </mspace><mspace=15.5pt>" + rankFile.saveWave[i].ToString("d2")
            + " LIFE" + rankFile.saveLife[i].ToString("d1") + "</mspace>";


            // The marker matches by score value, so every slot equal to a nonzero playerScore is
            // marked when stageCount is nonzero.
            if( Gamemanager.instance.stageCount != 0 && Gamemanager.instance.playerScore != 0 && Gamemanager.instance.playerScore == rankFile.saveScore[i])
            {
                rankingTxt[i].text = "<color=yellow>!NEW!</color>" + rankingTxt[i].text;
            }
        }

        //データファイルをセーブ
        Save(rankFile);
    }
    //長押し
    public void RankDelete() {

    }

    /// <summary>
    /// Toggles the hold state, unlike DeletePushOn and DeletePushOff, which set it outright.
    /// </summary>
    public void DeletePush() {
        if (!push) {
            push = true;
        } else {
            push = false;
        }
    }

    public void DeletePushOn() {
        push = true;
    }

    public void DeletePushOff() {
        push = false;
    }

    // Update is called once per frame
    void Update()
    {
        // A fresh record is built every frame but is used only when deletion fires.
        RankFile rankFile = new RankFile();

        if (push) {
            time += Time.deltaTime;
            // With delTime 4 and time 1.3, Ceil(2.7) shows 3.
            float secondsLeft = Mathf.Ceil(delTime - time);
            delCount.color = Color.black;
            delCount.text = "SAVE DATA Delete      " +  secondsLeft;

        } else {
            time = 0.0f;
            delCount.color = Color.white;
            delCount.text = "SAVE DATA Delete      ";
        }

        // time only grows while push is held; letting go resets it to 0, so the hold must be
        // unbroken.
        if(time > delTime) {
            Gamemanager.instance.waveCount = 0; //戦歴。ステージ初期化なし。
            Gamemanager.instance.stageCount = 0;
            Gamemanager.instance.playerScore = 0;
            Gamemanager.instance.worldEndFlag = false;
            Gamemanager.instance.worldEndFlag2 = false;
            Gamemanager.instance.survivalCount = 0;
            bossCount = 0;

            TimeReset();
            

            // The new RankFile also carries zero languageFlag and displayNum, and Initialize
            // writes all of it to disk.
            Initialize(rankFile);
            delCount.text = "Delete!!!!!";
            // Reloading runs Start again, which reads the blank file.
            UnityEngine.SceneManagement.SceneManager.LoadScene("Scenes/Score");
        }
    }

    /// <summary>
    /// Clears only the in-memory stage, score and clear flags; nothing is written to the save.
    /// </summary>
    public void Resume() {
        Gamemanager.instance.stageCount = 0;
        Gamemanager.instance.playerScore = 0;

        Gamemanager.instance.worldEndFlag = false;
        Gamemanager.instance.worldEndFlag2 = false;
    }

    //セーブデータ初期化
    public void Initialize(RankFile rankFile) {
        for (int i = 0; i < rankCount; i++) {
            rankFile.saveScore[i] = 0;
            rankFile.saveWave[i] = 0;
            rankFile.saveLife[i] = 0;
        }
        rankFile.bossCount = 0;
        rankFile.clearFlag02 = 0;
        rankFile.clearFlag01 = 0;

        // The time fields are zeroed before Save, so the written file is fully blank.
        InitializeV2(rankFile);
        Save(rankFile);
    }

    public void InitializeV2(RankFile rankFile) {
        Debug.Log("v2.0イニシャライズ");
        for (int i = 0;i < waveNum; i++) {
            rankFile.saveTime[i] = 0;
        }

        rankFile.junkieTime = 0.0f;

        rankFile.timeAttackTime = 0.0f;

        rankFile.survivalWave = 0;
    }

    /// <summary>
    /// Serialize, then encrypt, then overwrite the file; encrypted keeps the last ciphertext.
    /// </summary>
    public void Save(RankFile rankFile) {
        //データを文字列として保存
        string SaveRankFileText = SaveRankFile(rankFile);

        //文字列を暗号化
        this.encrypted = AESdata.EncryptAes(SaveRankFileText);
        //暗号データを保存
        SaveRankData(encrypted);
    }

    /// <summary>
    /// The argument is replaced: LoadRankData ignores its parameter and reads jsonpath, and the
    /// text is decrypted before deserializing.
    /// </summary>
    public RankFile Load(string decrypted) {
        //復号データ取得
        decrypted = AESdata.DecryptAes(LoadRankData(decrypted));

        //復号データを渡して、結果を返す
        return LoadRankFile(decrypted);

    }

    public string LoadRankData(string rankFile) {
        string encryptedText = "";

        StreamReader reader = new StreamReader(this.jsonpath);

        encryptedText = reader.ReadToEnd();
        reader.Close();

        return encryptedText;
    }

    public RankFile LoadRankFile(string decrypted) {

        return JsonUtility.FromJson<RankFile>(decrypted);

    }

    public void SaveRankData(string encrypted) {
        // false opens the file for overwrite rather than append.
        StreamWriter writer = new StreamWriter(this.jsonpath, false);

        writer.Write(encrypted);
        writer.Flush();
        writer.Close();
    }

    public string SaveRankFile(RankFile rankFile) {
        return JsonUtility.ToJson(rankFile);
    }

    //jsonファイル見つけたら
    public bool FindJsonfile() {
        // Only existence is checked; the contents are read later in Load.
        if (!System.IO.File.Exists(jsonpath)) {
            return false;
        } else {
            return true;
        }
    }


    //リセット
    public void TimeReset() {
        for (int i = 0; i < waveNum; i++)
        {
            // hiTimeRecord and timeRecord need at least waveNum entries; the three single records
            // are zeroed too.
            Gamemanager.instance.hiTimeRecord[i] = 0.0f;
            Gamemanager.instance.timeRecord[i] = 0.0f;
            Gamemanager.instance.timeAttackRecord = 0.0f;
            Gamemanager.instance.timeAttackHiRecord = 0.0f;
            Gamemanager.instance.junkieRecord = 0.0f;
        }
    }
}
