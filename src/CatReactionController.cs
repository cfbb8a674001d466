/*
 * Shows a speech bubble with a line of text for a tapped cat, then hides it again when a timer
 * runs out or when the camera moves away. SayDialogue reads the tapped cat's slot from SaveData,
 * opens that slot's bubble, and lets ChooseDialogue fill its Text. ChooseDialogue builds a per-cat
 * dictionary of dialogue indices and passes it to ProbabilityCalculator.DetermineFromDict, then
 * calls SayVoice to play a clip, and SayDialogue starts a five-second timer. SayLastDialogue does
 * the same with a fixed set of closing lines and plays no clip. Update counts the twelve timers
 * down each frame and hides any bubble whose slot group does not match the camera's x range.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once and Update every frame. Within this class, bubbles are switched on only
/// by SayDialogue and SayLastDialogue, and Update only ever switches them off. The slot number 0 to
/// 11 is the shared key for hukidashi, dialogueText and timer, so those three arrays must stay
/// aligned entry by entry.
/// </summary>
public class CatReactionController : MonoBehaviour
{
    /// <summary>
    /// Bubble objects addressed by slot 0 to 11, the number at the end of each "LocationN" key.
    /// Update, SayDialogue and SayLastDialogue index it up to 11, so fewer than twelve entries
    /// throws IndexOutOfRangeException. Update treats slots 0–3, 4–7 and 8–11 as three groups, each
    /// tied to a camera x range.
    /// </summary>
    public GameObject[] hukidashi;
    /// <summary>
    /// Seconds left before each slot's bubble is hidden; 0 means no countdown is running. The
    /// initializer gives twelve entries, but as a public serialized field its Inspector value
    /// replaces the initializer, so the serialized array also needs at least twelve.
    /// </summary>
    public float[] timer = new float[12];
    /// <summary>
    /// Only the x position of its transform is read. That value decides which of the three slot
    /// groups may stay visible.
    /// </summary>
    public GameObject mainCamera;
    /// <summary>
    /// Text components parallel to hukidashi. Entry i is the Text that gets written when slot i
    /// opens.
    /// </summary>
    public Text[] dialogueText;
    /// <summary>
    /// The Text of the slot opened most recently. SayDialogue assigns it just before calling
    /// ChooseDialogue, which writes into it without knowing which slot it belongs to.
    /// </summary>
    private Text thisText;
    /// <summary>
    /// Plays the clips with PlayOneShot, so a new tap layers its clip over one still playing
    /// instead of cutting it off.
    /// </summary>
    public AudioSource audioSource;
    /// <summary>
    /// Clips indexed by SayVoice: fixed indices 0 and 8, plus random ranges 1–3, 9–13 and 4–7. The
    /// array therefore needs at least fourteen clips, or some taps throw IndexOutOfRangeException.
    /// </summary>
    public AudioClip[] mewvoice;
    private bool voiced;


    // Start is called before the first frame update
    void Start()
    {
        // Clears every countdown so no bubble is hidden because of a leftover Inspector value.
        // Only entries 0 to 11 are touched, even if the serialized array is longer.
        for(int i=0; i<=11; i++){timer[i] = 0.0f;}
    }

    // Update is called once per frame
    void Update()
    {
        // Camera x of 5 or more keeps only slots 8 to 11; for example, x = 7.2 hides slots 0 to 7.
        // The three tests are exclusive at their edges: x exactly 5 meets only this one, and x
        // exactly -5 meets only the next.
        if(mainCamera.transform.position.x >= 5.0f) {
            // Runs on every frame while the condition holds, so already-hidden bubbles are
            // switched off again. SetActive(false) on an inactive object changes nothing.
            for (int i = 0; i <= 7; i++) { 
                hukidashi[i].SetActive(false);
            }
        }

        // Camera x of -5 or less keeps only slots 4 to 7, by hiding the slot groups on either side
        // of them; for example, x = -8 hides slots 0 to 3 and 8 to 11.
        if(mainCamera.transform.position.x <= -5.0f) {
            for (int i = 0; i <= 3; i++)
            { hukidashi[i].SetActive(false); }
            // Second half of the same rule: slots 8 to 11 are also hidden while the camera sits at
            // -5 or below.
            for (int i = 8; i <= 11; i++)
            { hukidashi[i].SetActive(false); }
        }

        // Camera x strictly between -5 and 5 keeps slots 0 to 3; for example, x = 0 hides slots 4
        // to 11. A bubble hidden by any of these rules is not shown again when the camera comes
        // back, although its timer keeps running.
        if ((mainCamera.transform.position.x > -5.0f) &&
           (5.0f > mainCamera.transform.position.x))
        {
            // Hides the two outer groups together, because slots 4 to 11 are contiguous in the
            // array.
            for (int i = 4; i <= 11; i++)
            { hukidashi[i].SetActive(false); }
        }

        // Countdown for each slot, independent of the camera checks above. A bubble already hidden
        // by the camera still has its timer run down to 0 here.
        for (int i = 0; i <= 11; i++) 
        { 
            // Zero marks an idle slot. Skipping idle slots keeps an expired bubble from being
            // hidden again on every frame and leaves bubbles without a countdown alone.
            if(timer[i]>0.0f){
                // Time.deltaTime is the duration of the last frame, so a 5.0 start lasts about 300
                // frames at 60 frames per second.
                timer[i] -= Time.deltaTime;
                if(timer[i] <= 0.0f) { 
                    // Clamps the overshoot back to 0 so the slot reads as idle from the next frame
                    // on. For example, 0.01 minus a 0.016 frame gives -0.006.
                    timer[i] = 0.0f;
                    // Apart from the camera rules, this is the only place a bubble is hidden, so a
                    // bubble whose timer never starts stays open until the camera moves.
                    hukidashi[i].SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Opens the bubble for the slot named by the saved "TappedCatLocation" value, fills it with a
    /// line through ChooseDialogue, and starts its five-second timer. If the slot is already open,
    /// calling this again replaces the text, plays another clip and restarts the timer at 5.
    /// </summary>
    public void SayDialogue()
    {
        // Read again on every call rather than cached, so the caller must store the location
        // before calling. A value other than "Location0" to "Location11" falls to the default
        // case.
        string tappedCatLocation = SaveData.GetString("TappedCatLocation", string.Empty);
        // The number in each case label is the slot index used for hukidashi, dialogueText and
        // timer alike. The twelve cases differ only in that number.
        switch (tappedCatLocation)
        {
            // Slots 0 to 3 survive Update only while camera x is strictly between -5 and 5. Opened
            // with the camera elsewhere, this bubble is hidden at this component's next Update.
            case "Location0":
                hukidashi[0].SetActive(true);
                // Must come before ChooseDialogue, which writes into thisText. With these lines
                // swapped, the new line would land in the Text of the slot opened previously.
                thisText = dialogueText[0];
                ChooseDialogue();
                // Set last, after text and clip are done. A value of 5.0 closes the bubble about
                // five seconds later, unless a camera rule hides it sooner.
                timer[0] = 5.0f;
                break;

            case "Location1":
                hukidashi[1].SetActive(true);
                thisText = dialogueText[1];
                ChooseDialogue();
                timer[1] = 5.0f;
                break;

            case "Location2":
                hukidashi[2].SetActive(true);
                thisText = dialogueText[2];
                ChooseDialogue();
                timer[2] = 5.0f;
                break;

            case "Location3":
                hukidashi[3].SetActive(true);
                thisText = dialogueText[3];
                ChooseDialogue();
                timer[3] = 5.0f;
                break;

            // Slots 4 to 7 survive Update only while camera x is -5 or less. Opened with the
            // camera elsewhere, this bubble is hidden at this component's next Update, although
            // its timer still runs.
            case "Location4":
                hukidashi[4].SetActive(true);
                thisText = dialogueText[4];
                ChooseDialogue();
                timer[4] = 5.0f;
                break;

            case "Location5":
                hukidashi[5].SetActive(true);
                thisText = dialogueText[5];
                ChooseDialogue();
                timer[5] = 5.0f;
                break;

            case "Location6":
                hukidashi[6].SetActive(true);
                thisText = dialogueText[6];
                ChooseDialogue();
                timer[6] = 5.0f;
                break;

            case "Location7":
                hukidashi[7].SetActive(true);
                thisText = dialogueText[7];
                ChooseDialogue();
                timer[7] = 5.0f;
                break;

            // Slots 8 to 11 survive Update only while camera x is 5 or more. Otherwise they are
            // hidden at this component's next Update.
            case "Location8":
                hukidashi[8].SetActive(true);
                thisText = dialogueText[8];
                ChooseDialogue();
                timer[8] = 5.0f;
                break;

            case "Location9":
                hukidashi[9].SetActive(true);
                thisText = dialogueText[9];
                ChooseDialogue();
                timer[9] = 5.0f;
                break;

            case "Location10":
                hukidashi[10].SetActive(true);
                thisText = dialogueText[10];
                ChooseDialogue();
                timer[10] = 5.0f;
                break;

            case "Location11":
                hukidashi[11].SetActive(true);
                thisText = dialogueText[11];
                ChooseDialogue();
                timer[11] = 5.0f;
                break;

            // Unmatched location: no bubble is opened, no text is set, no clip is played, and no
            // timer changes.
            default:
                break;

        }
    }

    /// <summary>
    /// Picks one line for the cat named by the saved "NowTappedCat" value, writes it into thisText,
    /// then calls SayVoice. Each cat has its own dictionary of dialogue indices, which is handed to
    /// ProbabilityCalculator.DetermineFromDict; the value returned is used as an index into
    /// dialogues. A cat id that matches no branch leaves the current text of thisText as it was,
    /// but still plays a clip.
    /// </summary>
    private void ChooseDialogue() {
        // Rebuilt on every call. Lines are addressed only by position, 0 to 572, so inserting or
        // removing a line shifts every later index and changes what each dictionary below selects.
        // Appending new lines at the end keeps the existing indices valid.
        string[] dialogues = new string[]{
            "お皿にカリカリを入れるのを忘れずににゃ",
            "召喚してくれてありがとにゃ！",
            "遊んでくれてありがとにゃ〜",
            "広告を見てくれてありがとにゃ",
            "ジュース屋さんってアプリが楽しいらしいにゃ",
            "ジュース屋さん、ねこ好きならハマるとのうわさ…",
            "ねこ図鑑に豆知識がついてる絵もあるよ",
            "ジュース屋さんってゲームも、コレクション要素がたくさんあるんにゃって",
            "Picturesってゲームも面白いらしいよ。ねこにはわかんにゃいけどね",
            "カリカリがないと、別のねこたちが来てくれないから気をつけてね",
            "ふにゃ〜…",
            "むにゃむにゃ…",
            "気持ちいいにゃぁ…",
            "わが家が一番にゃ…",
            "ごろごろごろ…",
            "いい天気だにゃあ",
            "ぽかぽかにゃ…",
            "幸せだにゃ…",
            "にゃふふ…",
            "くう…くう…",
            "すやすや…",
            "うとうと…",
            "もうちょっとだけ寝てるにゃ…",
            "205匹も友達がいるからさみしくないにゃ",
            "きっとうまくいくのにゃ！",
            "たくさん仲間がいて楽しいにゃ♪",
            "うにゃ〜！",
            "ペロペロ…",
            "今日は何して遊ぼうかにゃ♪",
            "笑うから幸せがやってくるんだにゃあ…",
            "よっ！",
            "君ががんばってること、ちゃんと知ってるにゃ…",
            "国芳おじちゃん、早く帰ってこないかにゃ",
            "国芳おじちゃんごはん〜！",
            "国芳先生は、ねこをたくさん世話してるんだよ",
            "国芳先生は、ねこが大好きなんだ",
            "国芳おじにゃんは、ねこをとっても大切にしてくれてるんだ",
            "ぼくを描いた歌川国芳にゃんは、1798年生まれにゃ",
            "国芳おじちゃんは、江戸時代の浮世絵師なのにゃ",
            "国芳先生はねこが大好きで、ねこの絵をたくさん描いてるのにゃ",
            "広重おじちゃんと遊ぶにゃ〜",
            "歌川広重にゃんは、1797年生まれにゃ",
            "芳藤おじちゃんは、国芳おじちゃんのお弟子さんにゃ",
            "芳藤おじちゃんはねこを擬人化した絵をたくさん描いてるのにゃ！",
            "ぼくを描いた歌川芳藤にゃんは、1828年生まれにゃ",
            "おせんたく日和だわぁ",
            "るんるん♪",
            "広重おじちゃん遊ぼう♪",
            "一緒に遊んでほしいにゃ〜♪",
            "ぽえ〜ん",
            "今日もいい天気じゃのう",
            "ぼく？　こう見えてイケメンだよ",
            "にゃんだい？",
            "ふう、今日もよく働いたにゃ",
            "おしりがかわいいでしょ？",
            "よぉ！",
            "また会えてうれしいぜ！",
            "柴三郎ってのは、製作者の家族のもんの家にいるねこの名前なんだってさ！",
            "はにゃ〜",
            "広重おじちゃん取ってにゃ〜",
            "え、江戸ではこういう遊びが流行っているのにゃ",
            "あたしって、一筆書きで描かれてるのよ",
            "あたしを描いた葛飾北斎といえば、富嶽三十六景が有名よね。波の絵の",
            "葛飾北斎おじさまは、なんと93回も引越しをしたのよ",
            "葛飾北斎先生ってば、30回も名前を変えたのよ〜",
            "北斎先生は、画狂老人卍って名前にしてたこともあるのよ。マジ卍なセンスね〜",
            "このとおり〜！かつお節のうえだって器用に歩けるにゃ！",
            "か、かつお節のうえを歩けちゃうなんて、すげえにゃ〜！",
            "窓からお外を見るのが好きなのにゃ…",
            "ぼくを描いた歌川広重おじちゃんといえば、東海道五十三次が有名にゃ",
            "ふんふん、あ〜いい匂いだにゃ",
            "にゃ〜！かつぶしいっぱいにゃ！",
            "とってきたわけじゃないにゃ！ちゃんと一言いってもらったんにゃもん！",
            "かいかい…",
            "ぃよ〜！",
            "宇宙って膨張してるんにゃって",
            "君子は和して同せず…",
            "自分を大切にするのにゃぞ",
            "うむ、今日は思索するのに良い日だにゃ…",
            "わたしの絵を貼っておけば、家にねずみが出なくなるのにゃ",
            "元祖へたうまにゃー！",
            "楽しいのにゃ♪",
            "このまりが最近のマイブームにゃ！",
            "ねこのかつお節渡りだよ〜すごいよ〜",
            "いい天気ねぇ",
            "くんくん…。なんかにおうにゃ〜",
            "やったー！さばゲットだにゃ！",
            "よいしょ、よいしょ…",
            "今日は、でっかい獲物をゲットしたにゃ…！",
            "持って帰ってみんなで食べるにゃ！",
            "よしよし、いい子ねぇ",
            "元気に育つのよ",
            "いぇいいぇーい！",
            "アプリを遊んでくれてありがとにゃフゥー！",
            "そこのかわいい子猫ちゃん、一緒に踊ろうぜぃ！",
            "ムムム…",
            "な、なまず…",
            "どう立ち回ればよいものか…",
            "良いことがありそうな気がするわ…♪",
            "国芳先生はシャレのわかる楽しいお人なのにゃ",
            "待て〜！",
            "はぁはぁ、すばしっこいねずみなのにゃ〜！",
            "とぉ〜！",
            "ついにやりましたにゃ…！",
            "二丁目の角の魚屋に通い詰めること半年…",
            "ついにタイの尾頭つきをいただきましたにゃ！",
            "食べるのが楽しみだにゃ♪",
            "ぺらんぺらん…",
            "毛づくろいは入念にね",
            "ああ、ぼくのご飯、ねずみさんに取られちゃった…",
            "しょうがないなぁ…。いじけて寝ちゃおう…",
            "大好物のかつぶしにゃ〜",
            "かじりかじり…",
            "う〜ん、おいしいにゃ〜！",
            "にゃにゃ、天ぷらがこんにゃにたくさん！",
            "おいしそうだにゃ〜",
            "一人で食べたら、きっとお腹いっぱいになってしまうにゃ",
            "みんなでちょっとずつ食べるにゃ♪",
            "ひぃ〜！",
            "ねずみにいじめられてるにゃ〜！",
            "たすけてにゃ〜ん！",
            "国芳おじちゃん、ねずみがいじめるのにゃ〜！",
            "猫飼好(下)に俺のダンスパートナーがいるんだぜ！",
            "うふふ",
            "あたしって、ほかのねこたちと雰囲気ちがうでしょ？",
            "実はあたし、はりこのねこなの",
            "”鞠子”の地名にかけて、”はりこ”ってわけ",
            "張り子っていうのは、木などの枠に紙を貼って作るのよ",
            "遊んでくれてありがとう♪",
            "もぐもぐ…",
            "やっぱり二丁目の角の魚屋のお魚は絶品にゃ！",
            "うみゃし！",
            "この中には、にゃにが入っているにゃ？",
            "このにおい…、も、もしかして、にゃっとう！？",
            "シャー！",
            "こわい顔選手権なら負けないにゃー！",
            "ふにゃー！",
            "あぁ、うまかった…",
            "へい？　なんですかい？「食ったか？」って？",
            "台所にあったお刺身なんて、あっしは食べてませんよ。ペロペロ…",
            "アプリを遊んでくれてありがとですぜ",
            "わがはいの名前かい？　たまっていうんや",
            "長屋のもんみんなが「たまや、たまや」いうて可愛がってくれるんや",
            "こうしてみんなに可愛がってもらえて、わがはいは幸せやなぁ…",
            "ムシャムシャ…",
            "今日はごちそうだにゃ〜",
            "よしよし…",
            "抱っこしててあげるからね",
            "かわいい子…ぐっすりお眠り…",
            "ママのしっぽ、ピコピコ動いて楽しいにゃー！",
            "次はぼくがじゃれるにゃ！",
            "はいはい、順番に遊んであげるからね",
            "わぁ、あちち！",
            "なんにゃこれ！あつあつだにゃ！",
            "お鼻があついにゃ〜！",
            "も、もうちょっと冷めてから食べたほうがよさそうだにゃ",
            "わわわ",
            "広重にゃんの絵にも、ぼくと同じ状況になってしまってるねこがいるらしいにゃ",
            "にゃにゃにゃ",
            "国芳にゃんの絵に、ぼくと同じ状況になってしまってるねこがいるらしいにゃ",
            "も、もうちょっとで取れそうにゃ〜！",
            "あら、にゃんて素敵な黒ねこさん…",
            "にゃ、にゃんて可愛らしいぶちねこにゃ…",
            "運命のにゃんこに出会ってしまったにゃ…！",
            "も、もし時間があったら、二丁目の角の魚屋にデートに行かないかにゃ？",
            "うふふ、この黒ねこさんとなら、楽しいデートになりそうだわ♪",
            "やっぱり座布団のうえは気持ちがいいにゃ…",
            "おはようにゃ！",
            "よく寝たにゃ〜",
            "ふにゃ〜！",
            "今日も１日頑張るにゃ！",
            "はっ、気持ちよくあくびしすぎてこわい顔になってたにゃ！",
            "はいはい、並んで並んで",
            "ちょっと待ってね、順番にあげるからねぇ",
            "おいしいにゃ〜",
            "ままさん、ぼくにもなのにゃ〜",
            "みゃ〜みゃ〜",
            "あたしのしっぽ、変わってるでしょ？",
            "猫又ってやつなの。長く生きてるとなるのよ",
            "こんなに長く生きられたのも、みんなが大事にしてくれたおかげよ",
            "猫又は怖がられたりもするけど、あたしのご主人さまはとても可愛がってくれるの",
            "ねこねこ大江戸図鑑を遊んでくれてありがとう♪",
            "ふぅ…",
            "やっぱりこのカゴが一番落ち着きますにゃ",
            "幸せにゃ！",
            "かわいい子たち…",
            "二人ともだいぶ大きくなったわねぇ",
            "あったかくて気持ちいいにゃあ",
            "そろそろ飯でも食いに行くか",
            "よっと",
            "国芳おじー！ご飯くれー！",
            "この辺にすごいイケメンねこがいるって？　あ、なんだ、ぼくのことか",
            "目がキリリとしててかっこいい？　あ、なんだ、ぼくのことか",
            "ぼくのためにアプリをダウンロードしてくれたんだね",
            "ふふ、きみと会えてうれしいな",
            "国芳先生が、可愛すぎてうわさになってるぼくを描いてくれたんだ",
            "え？　これ、食べちゃダメなの？",
            "美味しそうだなぁ…",
            "食べたいなぁ…",
            "やんややんや",
            "やはり、ぶちの会は落ち着きますにゃ",
            "今日もぶち同志、楽しくおしゃべりしませう",
            "やっぱりねこはぶち柄が一番なごむと思いますのにゃ",
            "ジュース屋さんというアプリにも、ブチ子さんというぶち仲間がいるらしいにゃ",
            "製作者の家にも、ぶち柄のねこがおるらしいですにゃ",
            "ぶちもこれだけ集まると壮観ですにゃあ",
            "ぶちの会を結成して、もうすぐ一年ですにゃあ",
            "これからもぶち猫をよろしくですにゃ",
            "おいしいごはんだったにゃ〜",
            "お腹いっぱいで満足にゃ〜",
            "猫飼好(上)にあたしの踊りのパートナーがいるのよ♪",
            "にゃん〜にゃにゃにゃん〜ほい♪",
            "楽しいにゃ〜ん♪",
            "もぉ、ぶちおさんたら、やめてったらぁ〜♪",
            "もぉ、たまこちゃん、やめろよぉ〜♪",
            "うふふ…",
            "いちゃいちゃ…",
            "ぼくたちって、毎日らぶらぶだね♪",
            "あたしたちって、いつも仲良しで幸せ♪",
            "みゃ〜みゃ〜！",
            "国芳おじちゃん出かけちゃやにゃ〜！",
            "お留守番やにゃ〜！早く帰ってきてにゃ〜！",
            "ふむ。これは、かきですね",
            "おいしそうだけど、貝類はねこにはよくないらしいのでやめておきましょう",
            "ぶちさんたち、ちょっと通らせてもらっていいかにゃ？",
            "にゃにゃ、ぶちの会のねこさんたちがたむろしているにゃ",
            "一緒に遊んでいこうにゃ〜！",
            "い、急いでいるんにゃけどにゃ…",
            "こたつはあったかいにゃあ…",
            "こたつのうえで丸くなるのが最高にゃ",
            "これも長屋で世話になっているねこの務め…",
            "ふう、今日の仕事は終了にゃ",
            "放浪の旅にでたら、こんなにやせてしまったのにゃ…",
            "やせっぽちのわしを見かねて、国芳先生がここに連れてきてくれたのにゃ",
            "ここにはご飯もあるし、友達のねこもいっぱいいるしよかったにゃあ…",
            "どうだい？　おれのぶち模様。自慢の柄なんだ",
            "ふふふん♪",
            "何をかくそう、わが輩はあの「ぶちの会」の副会長なんだ",
            "自分に自信をもつにゃ！",
            "大事なのは、きみがどうしたいか、だよ...",
            "なにかを決めるときには、勇気がいるものだよ...",
            "勇気を出して決めたことは、きっと間違っていにゃいよ...",
            "今日もいい天気だにゃあ…",
            "そんにゃに悩まなくっても、きっと大丈夫にゃよ…",
            "自然といい方向に進んでいくのにゃ…",
            "かつお節はおいしいのにゃ",
            "小判にゃ〜？　いらないにゃ！",
            "小判よりもお魚がほしいにゃ！",
            "ご飯はまだかにゃ〜！",
            "このご飯は猫でも食わないにゃ",
            "お腹すいたにゃ〜",
            "う〜む、ちょっとダイエットしなきゃかにゃあ？",
            "ねこが耳まで顔を洗うと雨が降るって言われてるらしいにゃ",
            "今日の毛づくろいは目のうえまでにしておくにゃ…",
            "今日もいいお天気ねえ…",
            "ねむたくなっちゃう…",
            "幸せって、こんな何気ない日のなかにあるのね",
            "よきかにゃ…",
            "望んでいることを考えると良いぞ…",
            "うにゃ〜ねずみにやられたにゃ〜！",
            "ぼくって、猫背のたとえとして描かれてるらしいんにゃけど…",
            "ぼくってそんにゃに猫背かにゃあ？",
            "まったりしちゃうにゃ〜",
            "あちち！　あついにゃ〜！",
            "ぼくって猫舌なのにゃ…",
            "もうちょっと待ってから食べるにゃ",
            "おいしそうなのにゃ！",
            "ではここで、ねこ小噺を一席…",
            "えぇ、お後がよろしいようで",
            "外国の猫は、驚いたときなんと言うでしょう？",
            "きゃっ！と申します。キャットだけに",
            "ぼくって、なんか犬っぽくない？",
            "木にぶら下がりながらけまりができるなんて、ぼくってミラクルにゃ！？",
            "１、２、３…",
            "５、６、７…",
            "けまりは楽しいにゃ〜♪",
            "見て見てにゃ〜！",
            "たばこを吸いながら、けまりをしております。プカ〜",
            "煙いのは苦手にゃんですけどね。ケホ",
            "曲鞠というのは、まりをつかった曲芸のことですにゃ",
            "ぼくたちの曲鞠を見てくれてありがとですにゃ",
            "アプリを遊んでくれてありがとにゃ！",
            "にゃんと！足袋をぬぎながらまりをけっておるのにゃ！",
            "にゃ〜！　むずかしいにゃ！",
            "足がつりそうだにゃ〜！",
            "まりを背中に回して一周させるにゃ〜！",
            "ぃよっと〜！",
            "決まったにゃ！",
            "秘技・瀧ながし〜！",
            "どにゃ〜！",
            "とん、とん、とん",
            "リフティングってやつにゃ",
            "ひざでまりを蹴り上げるにゃ",
            "101、102…、やったにゃ！最高記録更新にゃ！",
            "この技で女子にもモテモテなのにゃ",
            "これは「平た蝶」って技にゃ〜！",
            "背中でまりをあやつるにゃ！",
            "けっこうきつい体勢にゃ、にゃにゃにゃ",
            "ねこの曲鞠だよ〜見てって見てって！",
            "今日は大入りにゃ！",
            "花を生けながらボールをあやつるよ〜",
            "チョキチョキ、ポンポーン…",
            "にゃにゃ、はさみがまりに！　危なかったにゃ〜",
            "む、むずかしいにゃ…",
            "見てってくれてありがとにゃ！",
            "今日は、たすきがけという技をご覧にいれみゃすぞ",
            "まりをうでに乗せて、肩をとおって反対側に〜！",
            "まりを肩に乗せておくのは、なかなか難しいですぞ",
            "にゃにゃ〜ん！",
            "秘技・高まり〜！",
            "今日はいつもより高く上がっておりますにゃ！",
            "え？まりはどこかって？　高すぎて画面に収まらないのにゃ",
            "絵の一番うえで見切れちゃってるのが、ぼくのまりにゃ！",
            "ほっ！",
            "ヘディングが得意っすにゃ",
            "これくらいなら朝飯前っすにゃ！",
            "まりを扇子にのっけるなんて、すごいでしょにゃ！",
            "バランスが大事なのにゃ…",
            "おっとっと",
            "わぁ〜、押しちゃダメにゃ〜！",
            "真剣モードにゃ",
            "ぼくの特技は、リフティングしながら階段を登ることにゃ！",
            "これができるようになるまでめちゃくちゃ練習したにゃ",
            "今では目をつむっててもリフティングできるのにゃ！",
            "自由自在にまりをあやつることができるにゃ！",
            "おっと、夢中になりすぎてべろが出てしまってたにゃ",
            "はっ、集中しすぎてつい怖い顔になってたにゃ！",
            "ねこのボール回しにゃ〜！",
            "高速回転にゃ！",
            "おっと、つめでまりに穴をあけないように気をつけないとにゃ",
            "いつもより速く回っておりますにゃ！",
            "ぼくはまりを口にくわえてあやつれるのにゃ",
            "むずかしいにょにゃ",
            "にゃにゃにゃっと",
            "にゃんと！　ぼくは習字をしながらけまりができるねこにゃんよ！",
            "ボールをけりながら習字ができるにゃんて、我ながら器用だにゃ〜♪",
            "いま紙にかいてるのは、「寿」って字にゃよ！",
            "ぼくはドリブルがうまいにゃ！",
            "54、55、56…、まだまだいけるにゃ！",
            "今日は調子がいいにゃ♪",
            "ぼくは、ボールをけりながら杭のうえを渡ることができるのにゃ！",
            "がんばれば、どんな難しいことでもできるようになるにゃ！",
            "ねこの曲鞠のなかでも、最高難度の技にゃ！",
            "よ〜し、今日もがんばるにゃ！",
            "ねこ版『夏祭浪花鑑』にゃ〜！",
            "『夏祭浪花鑑』といえば、１８代目中村勘三郎さんにゃ！",
            "『夏祭浪花鑑』といえば中村座にゃ！",
            "『夏祭浪花鑑』は、『なつまつりなにわかがみ』と読むにゃ！",
            "江戸時代の歌舞伎を今でもやってるなんて、すごいのにゃ！",
            "ババーーーン！",
            "今月は、歌舞伎ねこ座に出演する予定ですにゃ",
            "江戸で大人気のにゃん歌舞伎にゃ！",
            "市川にゃん十郎は、江戸で名高い名役者だにゃ！",
            "今人気のねこ役者さんといえば、にゃんといっても片岡にゃん左衛門さんにゃ！",
            "今月は、にゃん菊祭にゃ〜！",
            "ねこだらけのにゃん歌舞伎、観にきてにゃ〜！",
            "にゃんたまコンビの切符は、いつも即売り切れにゃ",
            "江戸時代には、歌舞伎を朝４時からやっていたのにゃ！",
            "イヨ〜〜〜！",
            "今日もお客さんのためにがんばるのにゃ！",
            "親子でがんばっておりみゃす！",
            "小ねこだけどりっぱな役者にゃ！",
            "あんさんとは息がぴったり合うにゃ〜",
            "おみゃあさんとはいつでも息がぴったり合うのにゃ",
            "息が合うからって息を吹きかけないでにゃ〜お魚くさいにゃ！",
            "「取り押さえ申した！」",
            "「か、かんべんしてにゃ〜！」",
            "芝居が終わったら、一杯飲みに行くにゃ？",
            "本日はお忙しいなか足をお運び頂きみゃして、みゃことにありがとうございみゃす",
            "口上とは、役者からのご挨拶のことでにゃす",
            "まず本日は、これぎり〜！",
            "これからも、にゃん歌舞伎一座をよろしくお願い申し上げますにゃ！",
            "（しまった！洗濯物とりこむの忘れたにゃ…）",
            "今日もにゃん歌舞伎は盛況でよかったにゃ！",
            "おれたちもだんだん人気が出てきたにゃぁ。相棒のおみゃあのおかげだにゃ",
            "ふふ、おみゃあさん、これからもよろしくね♪",
            "ようやく役者としての貫禄が出てきましたにゃ",
            "ででん！",
            "ねこ版『一谷嫩軍記』にゃ〜！",
            "『一谷嫩軍記』は、『いちのたにふたばぐんき』と読むにゃ",
            "『一谷嫩軍記』は、今でもよく上演されているにゃ！",
            "『一谷嫩軍記』は三段目の『熊谷陣屋』が有名なのにゃ！",
            "満員御礼にゃ〜！",
            "いま江戸で一番勢いのある二枚目役者ねこといえば、このぼくさ",
            "ぼくが宣伝すれば、歯磨き粉も白粉もたちまち売り切れにゃのさ",
            "今日もかわいい子猫ちゃんたちが、ぼくの出番を待っているのさ♪",
            "(ま、まずいにゃ、セリフ忘れたにゃ)",
            "(にいさん、こんな大事な場面でセリフ忘れてダメじゃにゃいすか！)",
            "今日のお夕飯はなににしようかしら♪",
            "ねこで文字をつくるにゃんて、国芳先生ってイケてるにゃ！",
            "おしゃれにゃデザインでしょ？",
            "猫の當字の「當」は、「当」の旧字なのにゃ",
            "召喚してくれてうれしいにゃ！",
            "ちょっとシュールだけど気にしないでにゃ！",
            "国芳おじちゃんは、遊び心いっぱいの絵師なのにゃ",
            "猫の当て字シリーズは５枚あって、全部お魚の名前なのにゃ！",
            "遊んでくれてありがとうなのにゃ！",
            "国芳おじちゃんは、大の猫好きなのにゃ！",
            "国芳おじちゃんよりも、広重おじちゃんのほうが１歳年上なんにゃよ！",
            "よく見ると、ねこと一緒にうなぎが描かれているのにゃ！",
            "うなぎの「う」にゃ！",
            "うなぎの「な」にゃ！",
            "こう見えて「な」という字にゃよ",
            "「奈」という字がくずれて「な」になったにゃ！",
            "なんて魚の一文字かわかるかにゃ？",
            "点々の部分は、貝殻にゃよ",
            "なまづの「な」にゃ〜",
            "よく見ると、ねこと一緒になまづが描かれているよ〜",
            "こっちの「な」は読めるのにゃ！",
            "これで「な」なのにゃ？　読めないにゃ",
            "なんて魚の名前の一文字かわかるかにゃ？　よく見ると、その魚が描かれてるよ！",
            "なまづの「づ」にゃ！",
            "「つ」は「川」という字がくずれてなったにゃ",
            "なんてお魚の名前の文字でしょう？　思いきり描かれてるにゃ！",
            "ふぐの「ぐ」にゃ〜",
            "これで「ぐ」と読むのにゃ",
            "「具」という字のくずし字なのにゃ〜",
            "かつをの「か」にゃよ〜",
            "にゃんてお魚の名前の一文字でしょう？　絵をよく見てにゃ♪",
            "かつをの「を」にゃよ♪",
            "たこの「た」にゃん！",
            "にゃんと、こう見えて「こ」という字なのにゃん",
            "「古」という漢字のくずし字なのにゃ",
            "よく見ると、たこがいるのにゃ！",
            "ぼくたちのシルエットって、なにかの形になっているのにゃよ！",
            "ぼくたちがなんの形か、答えは絵の22番を見てみてにゃ！",
            "国芳おじちゃんて、面白いことを考えつくのにゃ〜",
            "ぼくたちはうちわに描かれた絵で、表と裏でセットだったにゃ♪",
            "わしは、ある鳥のシルエットになるのにゃ",
            "日常は奇跡の連続にゃ…",
            "はぁ、夏の夕涼みは気持ちいいわぁ…",
            "あたしたち、仲良し３人組なの",
            "女ねこたちで集まると、つい恋バナに花が咲いちゃう♪",
            "気持ちのいい風だわ〜",
            "素敵なねこに出会ったときのために、お手入れしておかなくちゃ♪",
            "もうすぐとっても素敵なおすねこが現れる気がするの…♪ ",
            "出会いは自分で引き寄せるの",
            "元気出しにゃさいよ、江戸中におすねこは何匹いると思ってるの？",
            "35億…、うそ、ごめん数えたことないわ…",
            "あぁ、おんにゃに生まれてよかったぁ！",
            "好きなおすねこにふられてしまったわ…",
            "アンニュイな気分だわ…",
            "落ち込んだときも、友達がはげましてくれるの。ふふ、ありがとにゃ",
            "今日は大切な友達のために歌うわ♪",
            "ぼくたち、江戸で大人気のアイドルグループにゃ！",
            "きみのハートを駆け抜ける！ぼくたち飛脚☆キャッツ",
            "歌って踊れる実力派アイドルにゃ！",
            "さみしいときには〜♪いつでもぼくの〜♪名前を呼んで〜♪",
            "どんな飛脚よりはやく〜♪きみの元に駆けつけるから〜♪",
            "アプリを遊んでくれているそこのきみ！きみのために、心を込めて歌うよ！",
            "これからも、飛脚☆キャッツをよろしくにゃー！",
            "歌と踊りの稽古は、毎日欠かさないにゃ！",
            "あたしの愛猫のはなちゃんよ♡",
            "ふふ、どの子もみんなかわいい♡",
            "ねこたちに囲まれて幸せ…♡",
            "いい子ね",
            "ここから、いろんなねこたちが来るのを見るのが楽しいの♪",
            "カリカリをお皿に入れるのを忘れずにね♪",
            "ジュース屋さんってゲームに出てくるねこたちが、とっても可愛いの",
            "いたた、登らないでぇ〜",
            "はいはい、甘えんぼうねぇ",
            "かわいい子…♡",
            "そろそろお相手を決めたいお年頃だわ",
            "ねぇ、たまはどのお方がいいと思う？",
            "はいはい、順番にやってあげるからね",
            "ジュース屋さんってゲームがかわいくって、ハマってるの♪",
            "よし、ノミはいないわね",
            "次はぼくも毛づくろいしてほしいにゃ！",
            "一緒に遊ぶにゃ〜！",
            "今日もいい天気にゃ",
            "遊んで遊んで〜！",
            "「流行猫の戯」シリーズは、江戸で大流行りだった歌舞伎のパロディ絵にゃ！",
            "ぼくたちの絵のタイトルは、歌舞伎の演目を文字っているのにゃ",
            "ぼくたちの絵には、歌舞伎のなが〜いセリフが書いてあるのにゃ",
            "お芝居のセリフを覚えるのも一苦労にゃ〜",
            "絶好の芝居日和にゃ！",
            "おみゃあさんと組んで、もう何年になるかねえ",
            "あんさん、これからもよろしくね",
            "大ダコにゃ〜〜〜！",
            "この大ダコにお客さんもみんなびっくりしていたのにゃ！",
            "うわ〜、暴れにゃいでにゃ〜！",
            "うむ、だいぶ琴のうでをあげたにゃ",
            "あたし、ずいぶん琴がじょうずになったでしょ？",
            "芝居をしているときが一番楽しいのにゃ！",
            "ぼくたちと一緒に描かれてる男の人が、国芳おじちゃんなのにゃ",
            "国芳おじちゃんに可愛がってもらっているにゃ",
            "ぼくたち、国芳おじちゃんのおうちで生まれた子猫なのにゃ",
            "国芳おじちゃん、座布団譲ってくれてやさしいにゃ〜",
            "ぼくはねずみよけのねこにゃ",
            "ぼくの絵をはっておくと、ねずみが出なくなると言われて重宝されたにゃ",
            "今日もしっかりお仕事するにゃ！",
            "にゃろめ〜！　とつい言いたくなるのにゃ",
            "かべに描いた落書きをそのまま絵にしちゃったのにゃー！",
            "にゃにゃ〜ん♪",
            "陽気に行こうにゃ〜♪",
            "にゃんとにゃ〜くおどってれば悩みにゃんて忘れちゃうにゃ〜♪",
            "人生楽しまないとそんにゃ〜♪",
            "にゃっほ〜い！",
            "ぼくの相棒見つけてくれたにゃ〜？",
            "ぼくと対になってるにゃんこがどこかにいるはずなのにゃ！",
            "ジュース屋さん、ねこがやっても楽しかったにゃ♪",
            "いいことがありそうにゃ♪",
            "まったりしちゃうのにゃ…",
            "そばにいる人のことを大切ににゃ",
            "大きいので、くまねことか大ねことか呼ばれてるにゃ",
            "製作者の家に、私に似たねこがいるらしいにゃ",
            "ぼくみたいな柄は、とらねことかきじねこって言われるよ",
            "製作者の家にも、ぼくにそっくりなねこがいるらしいよ！",
            "元気いっぱいにゃ！",
            "話し合うことを忘れなければ、いい関係が保てるのにゃ♪",
            "我が家は落ち着くにゃ〜♪",
            "にゃお〜ん",
            "にゃんだか思いっきり鳴きたい気分にゃ〜",
            "にゃにゃにゃにゃにゃ！",
            "けむけむけむ",
            "一緒に遊んでにゃ〜♪",
            "今日もたくさん遊ぶにゃ♪",
            "はう、ケンカに負けてしまったにゃ…",
            "ショボンにゃ…",
            "今日はついてなかっただけにゃ。元気を出すにゃ！",
            "ふぁ〜〜〜〜〜",
            "よく寝たにゃ〜〜〜",
            "ん〜、今日はなにをしようかにゃ〜",
            "むしゃむしゃむしゃ、お魚はおいしいにゃあ",
            "え？おぎょうぎが悪いって？　ちょっと待ってにゃ、食べ終わってからきくにゃん",
            "ままさんごはんちょうだいにゃ〜",
            "ちょんちょん",
            "まりは楽しいのにゃ〜♪",
            "でもだれかと遊んだほうがもっと楽しいのにゃ",
            "芳藤おじさんが帰ってきたら、一緒に遊んでもらうにゃ♪",
            "顔は怖いけど怒ってるんじゃないのにゃよ",
            "よく見ると、「子をあやすねこ」と書いてあるのにゃ",
            "こう見えて、子ねこをあやしているのにゃ",
            "よしよし、いい子だからおやつはご飯を食べてからにしようにゃ〜",
            "ままねこさんお腹すいたにゃ〜",
            "おやつの煮干しちょうだいにゃ〜",
            "あ、芳藤おじちゃんが帰ってきたにゃ！",
            "この界隈で強いと有名なねこがおれなのにゃ",
            "強い者は、本当に守りたいもののために力を使うのにゃ",
            "さてと、今日も長屋を守るためにパトロールに出かけるかにゃ",
            "うにゃ〜降ろすにゃ〜！",
            "まったく、甘えんぼうな飼い主だにゃ…",
            "今日もみぃちゃんがいて幸せだわ♡",
            "みぃちゃんだ〜い好き♡",
            "みいちゃん、いつもそばにいてくれてありがとう♡",
            "うふふ、みぃちゃん♡",
            "ねこは平和の象徴にゃ…",
            "寝るねこは育つにゃ…",
            "ここがお気に入りの場所なのにゃ…",
            "春眠暁を覚えず、にゃ…",
            "果報は寝て待て、にゃ…",
            "子ねずみに懐かれてしまったにゃ…",
            "「おじちゃんのお顔おもしろーい」とチューチュー喜んでいるのにゃ",
            "ムムムなのにゃ…",
            "わしを描いた河鍋暁斎にゃんは、1831年生まれにゃ",
            "河鍋暁斎にゃんは、歌川国芳にゃんに入門していたこともあったにゃ",
            "こんにちは〜にゃ〜ん",
            "ちょっとぉ〜逃げないでほしいにゃ〜！",
            "ええ、なんでそんにゃに驚くにゃん！？",
            "わしって、そんなに怖いかにゃあ…",
            "驚かすつもりはないんだけどにゃあ…",
            "遊んでくれてありがとう〜にゃ〜",
            "ぼくを描いた原在正にゃんは、江戸時代後期の画家にゃ",
            "このあたりのねこや人からは、先生と呼ばれて慕ってもらっておるのじゃ",
            "ねこも人間も、悩みがあるとわしのところにやってくるのじゃよ",
            "いくつににゃっても勉強中の身じゃよ",
            "わしの年？　ふふ、おぬしよりは長生きしとるじゃろうの",
            "幸せは心の中にあり…",
            "いつもと変わらぬ日常、ありがたいのう…",
            "夢を大切ににゃ",
            "いつもありがとうにゃ",
            "めしはまだかのう",
            "眠くなってしまうのう…",
        };
        // Assigned inside whichever branch matches. Each branch builds a fresh dictionary, so
        // nothing carries over from one call to the next.
        Dictionary<int, int> min1dict;


        // Each branch reads "NowTappedCat" again, and the branches are separate ifs rather than
        // else-ifs, so every test runs on every call. Because the ids compared are all distinct,
        // at most one branch matches.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat001") 
        {
            // The collection initializer calls Add for each pair, so a key written twice in any of
            // these lists throws ArgumentException when that cat is tapped, and no line is shown.
            // The key of each pair is a dialogue index; the number beside it is passed to
            // DetermineFromDict as it stands. The entries 0 to 3 at 50 recur in many lists below.
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, 
                {45, 90 }, { 46, 90},  { 388, 90}, };
            // Whatever DetermineFromDict returns is used directly as an index into dialogues, so
            // it must lie between 0 and 572, or the next line throws IndexOutOfRangeException.
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same four 50-valued entries, 0 to 3, as cat001, with its own pair 47 and 48 in place of
        // 45, 46 and 388.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat002")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50},  {47, 90}, { 48, 90}, };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Starts the larger pattern shared by many cats below: several 50-valued low indices, 69
        // at 80, and a run of 90-valued indices starting at 10. Here the run is the full 10 to 22,
        // giving twenty entries in all.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat003")
        {
            min1dict = new Dictionary<int, int>()
            {{1, 50}, { 2, 50 }, {3, 50}, {4, 50 }, { 8, 50}, {9, 50 },
                {69, 80},
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90 },{ 16, 90 }, { 17, 90},
                {18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 }};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same 69 and full 10-to-22 run as cat003, with 0 to 6 as its 50-valued part, giving
        // twenty-one entries.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat004")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, {4, 50 }, {5, 50 }, {6, 50}, 
                {69, 80},
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90}, 
                { 16, 90 }, { 17, 90}, {18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 }};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same shape as cat003 and cat004; only the 50-valued set differs, here 0, 1, 2, 5, 6 and
        // 8.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat005")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50},  {5, 50 }, {6, 50}, {8, 50 },
                {69, 80},
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90},
                { 14, 90 }, { 15, 90}, { 16, 90 }, { 17, 90}, {18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 }};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The 90-valued run stops at 17 and adds 41, and 69 at 80 comes last. The order of pairs
        // in the initializer does not affect lookup by key.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat006")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, {5, 50 }, {8, 50 }, 
                {9, 50 },
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, { 17, 90},
            {41, 90}, {69, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // First list containing 570, valued 70 rather than 50 or 90. 570 recurs in many later
        // lists, once at 50 (cat047). This list also adds the group 23, 24, 25, 29, 31 and 41,
        // which several later cats reuse.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat007")
        {
            min1dict = new Dictionary<int, int>()
            {{1, 50}, { 2, 50 }, {3, 50}, 
                {4, 50 }, {6, 50 }, {8, 50 }, { 9, 50},
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, { 17, 90}, 
                {69, 80}, {570, 70},
                {23, 90}, {24, 90 }, { 25, 90}, { 29, 90}, { 31, 90},  { 41, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Uses only 13, 15, 16 and 17 from the 10-to-17 run, plus 26, 69 and the 23-to-41 group,
        // and has no 570.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat008")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, { 3, 50},  {4, 50 }, {5, 50 }, { 8, 50},
                {9, 50 }, 
                {13, 90 }, { 15, 90}, { 16, 90 }, { 17, 90}, 
                { 26, 90},{69, 80}, 
                { 23, 90 }, { 24, 90}, { 25, 90}, { 29, 90},  { 31, 90}, { 41, 90 }};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Matches cat007's 90-, 80- and 70-valued entries plus 27, but its 50-valued part is 0, 1,
        // 2, 3, 4 and 8 instead of cat007's set.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat009")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50},  {4, 50 }, { 8, 50},
                {10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, { 17, 90}, 
                {69, 80}, {570, 70},
                {23, 90}, {24, 90 }, { 25, 90}, { 29, 90}, { 31, 90},  { 41, 90},
            {27, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Like cat003 but with 0 to 4 as the 50-valued part, nineteen entries in all.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat010")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, { 3, 50},  {4, 50 },
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, { 17, 90}, {18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 },
                {69, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The pair for key 29 is split across a line break; this is only layout and is still one
        // entry. SayVoice gives this cat the fixed clip 8.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat011")
        {
            min1dict = new Dictionary<int, int>()
            {{1, 50}, { 2, 50}, {3, 50 }, {4, 50 }, {5, 50 }, 
                {9, 50 }, 
                {13, 90 }, 
                { 15, 90}, { 16, 90 }, { 17, 90},
                { 26, 90},{69, 80}, 
                { 23, 90}, { 24, 90}, { 25, 90}, { 29, 90
            }, 
                { 41, 90}, { 48, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The only list that uses 571 and 572, and it has a single 50-valued entry, 5.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat012")
        {
            min1dict = new Dictionary<int, int>()
            {{5, 50}, 
                {13, 70 }, { 17, 70},  { 26, 90}, {69, 80}, {571, 90}, {572, 90},
                {23, 90}, { 29, 90}, 
                {49, 90}, { 41, 90}, { 50, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Close to cat008: the 50-valued part is trimmed to 0 to 4, 41 and 9 are dropped, and 52
        // is added.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat013")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, {4, 50}, 
                { 13, 90}, { 15, 90 }, { 16, 90 }, { 17, 90}, 
                {26, 90},{69, 80}, 
                { 23, 90}, { 24, 90}, { 25, 90}, { 29, 90
            }, 
                { 31, 90}, 
                {52, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Full 10-to-22 run with 570 at 70 placed mid-list. The 50-valued part is 0 to 4 and 6 to
        // 8.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat014")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, {4, 50}, {6, 50 },
            {7, 50},{8,50 },  { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, {570, 70}, { 17, 90},
                {18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 }};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Compared with cat011, uses 82 and 81 in place of 15 and 69 and drops 23. It ends with 41
        // and 48, and cat021 repeats this list without 5.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat015")
        {
            min1dict = new Dictionary<int, int>()
            {{ 1, 50}, {2, 50 }, {3, 50}, 
            {4, 50}, {5, 50 }, {8,50 }, {9, 50}, 
                {13, 90 }, {82, 90}, { 16, 90 }, { 17, 90}, 
                {26, 90}, {81, 90}, 
                { 24, 90}, { 25, 90}, { 29, 90
            }, 
                { 41, 90}, { 48, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Full 10-to-22 run plus 570 and 51, with 0 to 5 and 8 as the 50-valued part.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat016")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, {4, 50 }, {5, 50 }, 
            { 8,50 }, {570, 70},
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, { 17, 90}, {18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 },
                {51, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // This is cat016 without 8 and 51. The trailing comma before the closing brace is allowed
        // in a collection initializer.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat017")
        {
             min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, {4, 50 }, 
                {5, 50 }, {570, 70},
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, { 17, 90}, {18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 },};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Like cat013, but 4 is replaced by 8 and 9 at 50, 29 is dropped, and 54 takes the place
        // of 52.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat018")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50},{8, 50 }, {9, 50}, 
                {13, 90 }, { 15, 90}, { 16, 90 }, { 17, 90}, 
                {26, 90}, {69, 80}, 
                { 23, 90}, { 24, 90}, { 25, 90}, { 31, 90
            },{54, 90 }
            
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Full 10-to-22 run with 69 and 570. The 50-valued part is 0 to 4, 7 and 8.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat019")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, {4, 50 }, {7, 50}, {8, 50 }, 
                {69, 80}, {570,70 }, 
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90}, 
                { 16, 90 }, { 17, 90},{18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 },}; 
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same 90- and 80-valued entries as cat018, with 28 in place of 54 and only 0 to 3 at 50.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat020")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, {1, 50}, {2, 50}, {3, 50}, {13, 90}, { 15, 90}, { 16, 90 }, { 17, 90}, 
                {26, 90}, {69, 80}, 
                { 23, 90}, { 24, 90}, { 25, 90}, { 31, 90},
            {28, 90 }, 
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        
        // Identical to cat015, except that 5 is absent from the 50-valued part.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat021")
        {
            min1dict = new Dictionary<int, int>()
            {{1, 50}, { 2, 50}, {3, 50 }, {4, 50 }, {8, 50 }, { 9, 50},
                {13, 90 }, {82, 90}, { 16, 90 }, { 17, 90},
                { 26, 90}, {81, 90}, 
                { 24, 90}, { 25, 90}, { 29, 90
            }, 
                { 41, 90}, { 48, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Has no 50-valued entries: the 10-to-17 run plus the 23, 24, 25, 29, 31, 41 group and 27,
        // fifteen entries, all at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat022")
        {
          min1dict = new Dictionary<int, int>()
            {
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, 
                { 15, 90}, { 16, 90 }, { 17, 90}, 
                { 23, 90}, { 24, 90 }, { 25, 90},
                { 29, 90}, { 31, 90 }, { 41, 90}, {27, 90 }, 
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
       
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat023")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, {1, 50 }, {2, 50},  {15, 90},{55, 90}, 
            {56, 90}, {57, 90}
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        
        // Its 160 also appears in cat065's and cat098's lists, and 158 in cat098's.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat024")
        {
            min1dict = new Dictionary<int, int>()
            {{ 2, 50},{58, 90}, { 59, 90}, { 60, 90
            },{158, 90}, {159, 90}, { 160, 90},
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The list of cat022 plus 69 at 80.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat025")
        {
            min1dict = new Dictionary<int, int>()
            {{ 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, 
                { 15, 90}, { 16, 90 }, { 17, 90}, {69, 80}, 
                { 23, 90}, { 24, 90 }, { 25, 90},
                { 29, 90}, { 31, 90 }, { 41, 90}, {27, 90 }, 
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The list of cat025 plus 0 to 4 at 50, twenty-one entries.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat026")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, {2, 50 }, {3, 50}, {4, 50 }, 
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, { 17, 90}, {69, 80}, 
                { 23, 90}, { 24, 90}, { 25, 90},
                { 29, 90}, { 31, 90 }, { 41, 90}, {27, 90 }

            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // First of a trio, cat027 to cat029, sharing 61 to 65 at 90 and 21 at 80. Here 14 to 17
        // carry 80 rather than the 90 they have in earlier cats.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat027")
        {
            min1dict = new Dictionary<int, int>()
            {{1, 50}, { 2, 50}, {3, 50 }, 
                { 8, 50 }, {14, 80}, { 15, 80}, { 16, 80 }, { 17, 80}, 
                { 61, 90}, {62, 90 }, { 63, 90}, { 64, 90}, {65, 90}, 
            {21, 80 } 
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same 61 to 65 and 21 as cat027, but its 80-valued run is 10 to 13 and its 50-valued part
        // is 1 to 4.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat028")
        {
            min1dict = new Dictionary<int, int>()
            {{1, 50}, { 2, 50}, {3, 50 }, 
                {4, 50 },  {10, 80}, {11, 80}, {12,80 }, { 13, 80}, 
                { 61, 90}, {62, 90 }, { 63, 90}, { 64, 90}, {65, 90},
            {21, 80 }
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // This is cat027 without any 50-valued entries: 14 to 17 and 21 at 80, and 61 to 65 at 90,
        // ten entries.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat029")
        {
            min1dict = new Dictionary<int, int>()
            {{ 14, 80}, { 15, 80}, { 16, 80 }, { 17, 80}, 
                { 61, 90}, {62, 90 }, { 63, 90}, { 64, 90}, {65, 90},
            {21, 80 } 
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // First of four cats, cat030 to cat033, that share 1, 2 and 6 at 50 and each add one line
        // of their own at 90, here 83. SayVoice places cat030 to cat032 in the 9-to-13 clip group.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat030")
        {
            min1dict = new Dictionary<int, int>()
            {{ 1, 50}, { 2, 50}, {6, 50 }, {83, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same three 50-valued entries, with 66 as its only 90-valued line.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat031")
        {
            min1dict = new Dictionary<int, int>()
            {{ 1, 50}, { 2, 50}, {6, 50 }, {66, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same three 50-valued entries, with 67 as its only 90-valued line.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat032")
        {
            min1dict = new Dictionary<int, int>()
            {{ 1, 50}, { 2, 50}, {6, 50 }, {67, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same shape with 68, but cat033 is named in no SayVoice group, so it falls to the default
        // clips 4 to 7.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat033")
        {
            min1dict = new Dictionary<int, int>()
            {{ 1, 50}, { 2, 50}, {6, 50 }, {68, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Uses the 80-valued set 18, 25, 30 and 32 to 39, which cat037 repeats, plus 70 at 90 and
        // 1 to 3 at 50.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat034")
        {
            min1dict = new Dictionary<int, int>()
            {{ 1, 50}, { 2, 50}, {3, 50}, {18, 80}, { 25, 80}, { 30, 80}, { 32, 80
            }, { 33, 80}, {34, 80}, {35, 80}, {36, 80
            }, { 37, 80}, {38, 80}, {39, 80}, {70, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Four entries and no 50-valued part. 128 at 80 is also in cat055's list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat035")
        {
            min1dict = new Dictionary<int, int>()
            {{128, 80}, {21, 80 },{84, 90}, {98, 90 }
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The shared 0 to 4 at 50, plus just two of its own: 71 at 80 and 72 at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat036")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, { 2, 50}, {3, 50}, {4, 50},
                { 71, 80}, { 72, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The 80-valued set of cat034 without 70, plus 0 to 4 at 50, sixteen entries.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat037")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, { 2, 50}, {3, 50}, {4, 50},
                { 18, 80}, { 25, 80}, { 30, 80}, { 32, 80 }, { 33, 80}, {34, 80}, {35, 80}, {36, 80
            }, { 37, 80}, {38, 80}, {39, 80}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Only the first four of that 80-valued set (18, 25, 30, 32), plus 73 at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat038")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, { 2, 50}, {3, 50}, {4, 50},
                { 18, 80}, { 25, 80}, { 30, 80}, { 32, 80 },
                {73, 90 }
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat039")
        {
            min1dict = new Dictionary<int, int>()
            {{ 34, 80}, { 35, 80}, {36, 80
            }, {37, 80},
                {132,90}, {133, 90},{ 85, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The pair for key 86 starts on one line and ends on the next; it is still one entry. 106
        // is also in cat046's list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat040")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, { 2, 50}, {3, 50}, { 
                86, 90}, {106, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The shared 0 to 3 at 50, plus three consecutive own lines, 87 to 89, at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat041")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, { 2, 50}, {3, 50}, { 87, 90}, {88, 90}, {89, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Four entries, all at 90. 20 and 21 come from the shared low range; cat073 gives 90 and
        // 91 the value 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat042")
        {
            min1dict = new Dictionary<int, int>()
            {{20, 90}, { 21, 90}, { 90, 90}, {91, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Mixes three values: 90 for its own lines and 122, 80 for 30, and 50 for 1.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat043")
        {
            min1dict = new Dictionary<int, int>()
            {{92, 90}, {93, 90}, {94, 90}, {30, 80}, { 1, 50}, 
                {122, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same 30 at 80 and 1 at 50 as cat043, plus 37 and 39 at 80.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat044")
        {
            min1dict = new Dictionary<int, int>()
            {{95, 90}, {96, 90}, {97, 90}, {30, 80},  {1, 50}, 
                {37, 80}, {39, 80}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat045")
        {
            min1dict = new Dictionary<int, int>()
            {{100, 90}, {101, 90}, {2, 50}, {5, 50}, {8,50},
                {35,80 }
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 38 is at 50 here, while several other lists give 38 the value 80.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat046")
        {
            min1dict = new Dictionary<int, int>()
            {{103, 90}, {104, 90}, {105, 90}, { 1, 50}, {38, 50}, 
                {106, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The one list where 570 is valued 50 instead of 70. 107 and 108 here reappear in cat149's
        // list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat047")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, {1, 50}, {2, 50}, {3, 50}, {8, 50}, {570, 50},
                {23, 80}, {32, 80}, {34, 80}, {35, 80}, {36, 80}, {37, 80}, {38, 80}, {39,80 }, 
                {107,90}, {108, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Its 80-valued set also takes 26 and 99, so three different values appear across its
        // sixteen entries.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat048")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, { 2, 50}, {3, 50}, {5, 50},
                {25, 80}, {33, 80}, {32, 80}, {34, 80}, {35, 80}, {36, 80}, {37, 80}, {38, 80}, {39, 80},
                {26, 80},{99, 80 }
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 32, 36 and 39 are at 50 here, below the 80 they carry in lists such as cat047.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat049")
        {
            min1dict = new Dictionary<int, int>()
            {{109, 90}, {110, 90}, {2, 50}, {32, 50 }, {36, 50}, {39, 50}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 113 also appears at 90 in cat060 and cat072.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat050")
        {
            min1dict = new Dictionary<int, int>()
            {{111, 90}, {112, 90}, { 1, 50}, {34, 50}, {38, 50}, {7,50 },
                {113, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The largest shape, with 50-, 80- and 90-valued groups together, twenty-seven entries.
        // cat054 is the same list with 8 in place of 5.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat051")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, { 1, 50}, { 2, 50}, {3, 50}, {5, 50},
                {25, 80}, {30, 80}, {32, 80}, {34, 80}, {35, 80}, {36, 80}, {37, 80}, {38, 80}, {39, 80},
                { 10, 90}, { 11, 90}, { 12, 90 }, { 13, 90}, { 14, 90 }, { 15, 90},
                { 16, 90 }, { 17, 90}, {18, 90 }, { 19, 90}, {20, 90 }, { 21, 90}, {22, 90 }
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Only four consecutive own indices, all at 90, with no shared entries.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat052")
        {
            min1dict = new Dictionary<int, int>()
            {{114, 90}, {115, 90}, {116, 90}, {117, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Like cat052: four consecutive own indices at 90 and nothing shared.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat053")
        {
            min1dict = new Dictionary<int, int>()
            {{118, 90}, {119, 90}, {120, 90}, {121, 90}
                
            };
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same as cat051, except that 8 replaces 5 in the 50-valued part.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat054")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, {1, 50}, {2, 50}, {3, 50}, {8, 50},
                {25, 80}, {30, 80}, {32, 80}, {34, 80}, {35, 80}, {36, 80}, {37, 80}, {38, 80}, {39, 80},
                {10, 90}, {11, 90}, {12, 90}, {13, 90}, {14, 90}, {15, 90},
                {16, 90}, {17, 90}, {18, 90}, {19, 90}, {20, 90}, {21, 90}, {22, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 128 at 80 is shared with cat035; the other five entries are consecutive own lines at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat055")
        {
            min1dict = new Dictionary<int, int>()
            {{123, 90}, {124, 90}, {125, 90}, {126, 90}, {127, 90}, {128, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat056")
        {
            min1dict = new Dictionary<int, int>()
            {{0, 50}, {1, 50}, {2, 50}, {38, 50}, {39, 50},
                {129, 90}, {130, 90}, {131, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 1 at 50 is the only shared entry; the rest are 134 to 136 at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat057")
        {
            min1dict = new Dictionary<int, int>()
            {{1, 50}, {134, 90}, {135, 90}, {136, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat058")
        {
            min1dict = new Dictionary<int, int>()
            {{140, 90}, {137, 90}, {138, 90}, {139, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 21 at 60 is the only entry below 90 in this list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat059")
        {
            min1dict = new Dictionary<int, int>()
            {{32, 90}, {141, 90}, {142, 90}, {143, 90}, {21, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 144 and 113 recur in cat072's list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat060")
        {
            min1dict = new Dictionary<int, int>()
            {{144, 90}, {113, 90}, {145, 90}, {8, 50}, {2, 50},
                {34, 50}, {35, 50}, {36, 50}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 20, 21 and 17 are at 50 here, while many earlier cats give them 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat061")
        {
            min1dict = new Dictionary<int, int>()
            {{146, 90}, {147, 90}, {148, 90}, {20, 50}, {21, 50}, {17, 50}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat078 reuses this list without 1 and adds 208 and 209.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat062")
        {
            min1dict = new Dictionary<int, int>()
            {{107, 90}, {32, 80}, {36, 80}, {0, 50}, {1, 50}, {4, 50}, {8, 50}, {34, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 91 is at 50 here; cat042 has it at 90 and cat073 at 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat063")
        {
            min1dict = new Dictionary<int, int>()
            {{149, 90}, {150, 90}, {151, 90}, {2, 50}, {11, 50}, {91, 50}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 58 at 50 also appears in cat065 and cat098.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat064")
        {
            min1dict = new Dictionary<int, int>()
            {{152, 90}, {153, 90}, {154, 90}, {95, 50}, {58, 50}, {155, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 157 and 160 are also in cat098's list, together with 158.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat065")
        {
            min1dict = new Dictionary<int, int>()
            {{156, 90}, {157, 90}, {160, 90}, {58, 50}, {2, 50}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 165 at 80 sits beside four 90-valued lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat066")
        {
            min1dict = new Dictionary<int, int>()
            {{161, 90}, {162, 90}, {163, 90}, {164, 90}, {165, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Takes 30 and 32 to 37 at 80, and only 10 to 12 and 19 to 21 from the low run at 90, plus
        // its own 166.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat067")
        {
            min1dict = new Dictionary<int, int>()
            {{2, 50}, {3, 50}, {8, 50},
                {30, 80}, {32, 80}, {34, 80}, {35, 80}, {36, 80}, {37, 80},
                {10, 90}, {11, 90}, {12, 90}, {19, 90}, {20, 90}, {21, 90}, {166, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat068, cat069, cat070 and cat075 each consist of five consecutive indices at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat068")
        {
            min1dict = new Dictionary<int, int>()
            {{167, 90}, {168, 90}, {169, 90}, {170, 90}, {171, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 176 is reused at 90 by cat187 and cat188.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat069")
        {
            min1dict = new Dictionary<int, int>()
            {{172, 90}, {173, 90}, {174, 90}, {175, 90}, {176, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat070")
        {
            min1dict = new Dictionary<int, int>()
            {{177, 90}, {178, 90}, {179, 90}, {180, 90}, {181, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Mixes 90, 60 and 50; 15 and 13 are at 60 here.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat071")
        {
            min1dict = new Dictionary<int, int>()
            {{21, 90}, {2, 50}, {7, 50}, {15, 60}, {13, 60}, {182, 90}, {183, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 144 and 113 also appear in cat060's list, 129 in cat056's, and 184 here is valued 80.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat072")
        {
            min1dict = new Dictionary<int, int>()
            {{144, 90}, {129, 90}, {113, 90}, {2, 50}, {9, 50}, {99, 50}, {37, 50}, {184, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 90 and 91 are at 60 here, while cat042 gives both the value 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat073")
        {
            min1dict = new Dictionary<int, int>()
            {{185, 90}, {186, 90}, {187, 90}, {90, 60}, {91, 60}, {19, 60}, {20, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 168 is also one of cat068's own lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat074")
        {
            min1dict = new Dictionary<int, int>()
            {{168, 90}, {188, 90}, {189, 90}, {190, 90}, {1, 50}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat075")
        {
            min1dict = new Dictionary<int, int>()
            {{191, 90}, {192, 90}, {193, 90}, {194, 90}, {195, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat076")
        {
            min1dict = new Dictionary<int, int>()
            {{196, 90}, {197, 90}, {198, 90}, {32, 50}, {37, 50}, {5, 50}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Nine consecutive indices, 199 to 207, all at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat077")
        {
            min1dict = new Dictionary<int, int>()
            {{199, 90}, {200, 90}, {201, 90}, {202, 90}, {203, 90},
                {204, 90}, {205, 90}, {206, 90}, {207, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The list of cat062 minus 1, plus 208 and 209.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat078")
        {
            min1dict = new Dictionary<int, int>()
            {{107, 90}, {32, 80}, {36, 80}, {0, 50}, {4, 50}, {8, 50}, {34, 80},
                {208, 90}, {209, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 46 and 181 at 60. 181 also ends cat070's run and recurs in cat149 to cat151 and cat201.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat079")
        {
            min1dict = new Dictionary<int, int>()
            {{210, 90}, {211, 90}, {212, 90}, {46, 60}, {181, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Six consecutive indices at 90 and nothing shared.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat080")
        {
            min1dict = new Dictionary<int, int>()
            {{213, 90}, {214, 90}, {215, 90}, {216, 90}, {217, 90}, {218, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 169 at 60 is also one of cat068's lines, where it has 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat081")
        {
            min1dict = new Dictionary<int, int>()
            {{219, 90}, {220, 90}, {221, 90}, {169, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat082")
        {
            min1dict = new Dictionary<int, int>()
            {{222, 90}, {223, 90}, {9, 60}, {34, 60}, {1, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat083")
        {
            min1dict = new Dictionary<int, int>()
            {{224, 90}, {225, 90}, {226, 90}, {227, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat084")
        {
            min1dict = new Dictionary<int, int>()
            {{228, 90}, {229, 90}, {13, 60}, {21, 60}, {22, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Every entry is at 80: 32 to 39 and 170.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat085")
        {
            min1dict = new Dictionary<int, int>()
            {{32, 80}, {33, 80}, {34, 80}, {35, 80}, {36, 80}, {37, 80}, {38, 80}, {39, 80}, {170, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Only three entries: 230 and 231 at 90, and 4 at 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat086")
        {
            min1dict = new Dictionary<int, int>()
            {{230, 90}, {231, 90}, {4, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat087")
        {
            min1dict = new Dictionary<int, int>()
            {{232, 90}, {233, 90}, {234, 90}, {2, 60}, {39, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat088")
        {
            min1dict = new Dictionary<int, int>()
            {{235, 90}, {236, 90}, {237, 90}, {238, 90}, {39, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 242 at 60 also appears at 60 in cat090 and cat091, and at 90 in cat095.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat089")
        {
            min1dict = new Dictionary<int, int>()
            {{239, 90}, {240, 90}, {241, 90}, {21, 60}, {242, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 11, 12 and 13 at 90, with 14 at 60, split the familiar low run across two values.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat090")
        {
            min1dict = new Dictionary<int, int>()
            {{11, 90}, {12, 90}, {13, 90}, {14, 60}, {242, 60}, {243, 90}, {244, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat091")
        {
            min1dict = new Dictionary<int, int>()
            {{247, 90}, {246, 90}, {248, 90}, {46, 60}, {242, 60}, {32, 60}, {33, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat093 uses exactly this list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat092")
        {
            min1dict = new Dictionary<int, int>()
            {{34, 80}, {35, 80}, {36, 80}, {37, 80}, {38, 80}, {39, 80}, {1, 60}, {81, 80}, {28, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat092, so both cats draw from the same lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat093")
        {
            min1dict = new Dictionary<int, int>()
            {{34, 80}, {35, 80}, {36, 80}, {37, 80}, {38, 80}, {39, 80}, {1, 60}, {81, 80}, {28, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Three own lines at 80 rather than 90, with 0 and 10 at 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat094")
        {
            min1dict = new Dictionary<int, int>()
            {{249, 80}, {250, 80}, {251, 80}, {0, 60}, {10, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 253 also appears at 90 in cat096; 107 is shared with cat047 and others.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat095")
        {
            min1dict = new Dictionary<int, int>()
            {{107, 90}, {11, 90}, {242, 90}, {252, 90}, {253, 90}, {1, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat096")
        {
            min1dict = new Dictionary<int, int>()
            {{254, 90}, {255, 90}, {21, 60}, {14, 60}, {253, 90}, {1, 60}, {256, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Fourteen entries mixing 90, 80 and 60. 257 also appears in cat147's list, and 50 in
        // cat012's and cat147's.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat097")
        {
            min1dict = new Dictionary<int, int>()
            {{76, 90}, {77, 90}, {78, 90}, {13, 60}, {257, 90}, {258, 80}, {50, 80},
                {563, 90}, {564, 90}, {565, 90}, {566, 90}, {567, 90}, {568, 80}, {569, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 157 and 160 match cat065, 158 matches cat024, and 58 at 50 matches cat064 and cat065.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat098")
        {
            min1dict = new Dictionary<int, int>()
            {{158, 90}, {157, 90}, {160, 90}, {58, 50}, {259, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 236 at 50 is one of cat088's lines at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat099")
        {
            min1dict = new Dictionary<int, int>()
            {{260, 90}, {261, 90}, {262, 90}, {236, 50}, {16, 50}, {32, 50}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat100")
        {
            min1dict = new Dictionary<int, int>()
            {{263, 90}, {264, 90}, {265, 90}, {266, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat101")
        {
            min1dict = new Dictionary<int, int>()
            {{267, 90}, {268, 90}, {269, 90}, {270, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Every entry is at 80. Compared with cat085, drops 33 and uses 29 and 84 in place of 170.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat102")
        {
            min1dict = new Dictionary<int, int>()
            {{32, 80}, {34, 80}, {35, 80}, {36, 80}, {37, 80}, {38, 80}, {39, 80}, {29, 80}, {84, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // The same 32 and 34-to-39 set as cat102, but at 60 instead of 80, plus 19 and 271 at 80.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat103")
        {
            min1dict = new Dictionary<int, int>()
            {{32, 60}, {34, 60}, {35, 60}, {36, 60}, {37, 60}, {38, 60}, {39, 60}, {19, 80}, {271, 80}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Starts the run of cats up to cat122 that SayVoice places in the 9-to-13 clip group.
        // Their lists mix own lines at 90 with shared ones such as 275, 286, 298 and 299, which
        // are often at 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat104")
        {
            min1dict = new Dictionary<int, int>()
            {{102, 90}, {272, 90}, {274, 90}, {275, 90}, {276, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat105")
        {
            min1dict = new Dictionary<int, int>()
            {{277, 90}, {278, 90}, {279, 90}, {280, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat106")
        {
            min1dict = new Dictionary<int, int>()
            {{281, 90}, {282, 90}, {283, 90}, {284, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 30 is at 90 here, while other lists give 30 the value 80 or 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat107")
        {
            min1dict = new Dictionary<int, int>()
            {{30, 90}, {285, 90}, {286, 90}, {287, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Shares 286 and 287 with cat107.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat108")
        {
            min1dict = new Dictionary<int, int>()
            {{286, 90}, {287, 90}, {288, 90}, {1, 60}, {81, 60}, {289, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 290 also appears in cat116's list, at 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat109")
        {
            min1dict = new Dictionary<int, int>()
            {{290, 90}, {291, 90}, {292, 90}, {1, 60}, {293, 90}, {294, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 298 and 299, own lines here, reappear at 60 in cat115 and cat120 to cat122.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat110")
        {
            min1dict = new Dictionary<int, int>()
            {{295, 90}, {296, 90}, {297, 90}, {30, 60}, {298, 90}, {299, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 303 is at 60, although it sits within this cat's own run.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat111")
        {
            min1dict = new Dictionary<int, int>()
            {{300, 90}, {301, 90}, {302, 90}, {303, 60}, {304, 90}, {1, 60}, {2, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Its 60-valued entries take 280 from cat105, 281 from cat106 and 308 from cat113.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat112")
        {
            min1dict = new Dictionary<int, int>()
            {{305, 90}, {306, 90}, {307, 90}, {286, 60}, {280, 60}, {281, 60}, {308, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 308 starts its own run and is also cat112's 60-valued entry.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat113")
        {
            min1dict = new Dictionary<int, int>()
            {{308, 90}, {309, 90}, {310, 90}, {311, 90}, {312, 90}, {1, 60}, {2, 60}, {275, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 313 is shared with cat117, at 90 in both.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat114")
        {
            min1dict = new Dictionary<int, int>()
            {{313, 90}, {314, 90}, {315, 90}, {275, 60}, {287, 60}, {9, 60}, {2, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 318 is shared with cat119.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat115")
        {
            min1dict = new Dictionary<int, int>()
            {{316, 90}, {317, 90}, {318, 90}, {319, 90}, {298, 60}, {299, 60}, {2, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 326 follows 320 to 323; 324 and 325 belong to cat117.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat116")
        {
            min1dict = new Dictionary<int, int>()
            {{320, 90}, {321, 90}, {322, 90}, {323, 90}, {290, 60}, {5, 60}, {326, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 275 is at 90 here, though cat113, cat114 and cat120 to cat122 give it 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat117")
        {
            min1dict = new Dictionary<int, int>()
            {{313, 90}, {324, 90}, {281, 90}, {275, 90}, {325, 60}, {8, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 304 and 276 at 60 link it to cat111 and cat104.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat118")
        {
            min1dict = new Dictionary<int, int>()
            {{327, 90}, {328, 90}, {329, 90}, {330, 90}, {304, 60}, {276, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 333 is at 60 here and at 90 as cat120's first own line.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat119")
        {
            min1dict = new Dictionary<int, int>()
            {{318, 90}, {331, 90}, {332, 90}, {2, 60}, {333, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat120 to cat122 share 275, 299, 298 and 286 at 60.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat120")
        {
            min1dict = new Dictionary<int, int>()
            {{333, 90}, {334, 90}, {335, 90}, {336, 90}, {275, 60}, {299, 60}, {298, 60}, {286, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat121")
        {
            min1dict = new Dictionary<int, int>()
            {{337, 90}, {338, 90}, {339, 90}, {275, 60}, {299, 60}, {298, 60}, {286, 60}, {1, 60}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 343 is a fourth own line, listed after the four shared 60-valued entries.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat122")
        {
            min1dict = new Dictionary<int, int>()
            {{340, 90}, {341, 90}, {342, 90}, {275, 60}, {299, 60}, {298, 60}, {286, 60}, {343, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // First of ten cats, cat123 to cat132, sharing 348 to 359 at 60, each adding its own lines
        // at 90. SayVoice gives all ten the fixed clip 0.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat123")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {344, 90}, {345, 90}, {346, 90}, {347, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat124")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {360, 90}, {361, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat125")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {362, 90}, {363, 90}, {364, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat126")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {365, 90}, {366, 90}, {367, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat127")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {368, 90}, {369, 90}, {370, 90}, {371, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat128")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {372, 90}, {373, 90}, {374, 90}, {375, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 377 is also one of the 70-valued shared entries of cat159 to cat162.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat129")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {376, 90}, {377, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 379 and 380 recur in cat160's list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat130")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {378, 90}, {379, 90}, {380, 90}, {381, 90}, {382, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat131")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {383, 90}, {384, 90}, {385, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat132")
        {
            min1dict = new Dictionary<int, int>()
            {{348, 60}, {349, 60}, {350, 60}, {351, 60}, {352, 60}, {353, 60},
                {354, 60}, {355, 60}, {356, 60}, {357, 60}, {358, 60}, {359, 60},
                {386, 90}, {387, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // First of thirteen cats, cat133 to cat145, sharing 389 to 398 at 60, each adding its own
        // lines at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat133")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {399, 90}, {400, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 409 joins 401 to 403; 404 to 408 belong to cat135 and cat136.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat134")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {401, 90}, {402, 90}, {403, 90}, {409, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat135")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {404, 90}, {405, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat136")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {406, 90}, {407, 90}, {408, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat137")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {410, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat138")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {411, 90}, {412, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat139")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {413, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat140")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {415, 90}, {414, 90}, {416, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat141")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {417, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat142")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {418, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat143")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {419, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 423 is shared with cat145.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat144")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {420, 90}, {423, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 423 is shared with cat144.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat145")
        {
            min1dict = new Dictionary<int, int>()
            {{389, 60}, {390, 60}, {391, 60}, {392, 60}, {393, 60},
                {394, 60}, {395, 60}, {396, 60}, {397, 60}, {398, 60},
                {421, 90}, {422, 90}, {423, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat146 and cat148 have identical lists. cat147 shares their 60-valued part and adds five
        // different 90-valued lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat146")
        {
            min1dict = new Dictionary<int, int>()
            {{396, 60}, {397, 60}, {398, 60}, {1, 60}, {2, 60}, {30, 60},
                {424, 90}, {425, 90}, {426, 90}, {427, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 257 and 50 here also appear in cat097's list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat147")
        {
            min1dict = new Dictionary<int, int>()
            {{396, 60}, {397, 60}, {398, 60}, {1, 60}, {2, 60}, {30, 60},
                {257, 90}, {428, 90}, {429, 90}, {21, 90}, {50, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat146.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat148")
        {
            min1dict = new Dictionary<int, int>()
            {{396, 60}, {397, 60}, {398, 60}, {1, 60}, {2, 60}, {30, 60},
                {424, 90}, {425, 90}, {426, 90}, {427, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat149 to cat151 share 181 and 430 to 433 at 60; SayVoice places all three in the
        // 9-to-13 clip group. 107 and 108 are also in cat047's list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat149")
        {
            min1dict = new Dictionary<int, int>()
            {{181, 60}, {433, 60}, {432, 60}, {430, 60}, {431, 60},
                {107, 90}, {108, 90}, {435, 90}, {436, 90}, {434, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat150")
        {
            min1dict = new Dictionary<int, int>()
            {{181, 60}, {433, 60}, {432, 60}, {430, 60}, {431, 60},
                {437, 90}, {438, 90}, {439, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat151")
        {
            min1dict = new Dictionary<int, int>()
            {{181, 60}, {433, 60}, {432, 60}, {430, 60}, {431, 60},
                {440, 90}, {441, 90}, {442, 90}, {443, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Eight consecutive indices at 90 and nothing shared.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat152")
        {
            min1dict = new Dictionary<int, int>()
            {{444, 90}, {445, 90}, {446, 90}, {447, 90}, {448, 90}, {449, 90}, {450, 90}, {451, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat153 to cat156 share six entries at 90 (454, 455, 46, 84, 457, 461), so shared and own
        // lines carry the same value. SayVoice picks clips 1 to 3 for all four.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat153")
        {
            min1dict = new Dictionary<int, int>()
            {{454, 90}, {455, 90}, {46, 90}, {84, 90}, {457, 90}, {461, 90},
                {452, 90}, {453, 90}, {456, 90}, {458, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat154")
        {
            min1dict = new Dictionary<int, int>()
            {{454, 90}, {455, 90}, {46, 90}, {84, 90}, {457, 90}, {461, 90},
                {459, 90}, {460, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat155")
        {
            min1dict = new Dictionary<int, int>()
            {{454, 90}, {455, 90}, {46, 90}, {84, 90}, {457, 90}, {461, 90},
                {462, 90}, {463, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat156")
        {
            min1dict = new Dictionary<int, int>()
            {{454, 90}, {455, 90}, {46, 90}, {84, 90}, {457, 90}, {461, 90},
                {464, 90}, {465, 90}, {466, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat157 and cat158 have identical lists of nine entries, all at 90.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat157")
        {
            min1dict = new Dictionary<int, int>()
            {{28, 90}, {468, 90}, {25, 90}, {1, 90}, {26, 90}, {469, 90}, {48, 90}, {470, 90}, {467, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat157.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat158")
        {
            min1dict = new Dictionary<int, int>()
            {{28, 90}, {468, 90}, {25, 90}, {1, 90}, {26, 90}, {469, 90}, {48, 90}, {470, 90}, {467, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat159 to cat162 share ten entries at 70 and each add two or three at 90. SayVoice gives
        // them clip 0, as it does cat123 to cat132.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat159")
        {
            min1dict = new Dictionary<int, int>()
            {{471, 70}, {472, 70}, {473, 70}, {474, 70}, {475, 70},
                {377, 70}, {358, 70}, {349, 70}, {1, 70}, {2, 70},
                {476, 90}, {477, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 379 and 380 are shared with cat130's own lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat160")
        {
            min1dict = new Dictionary<int, int>()
            {{471, 70}, {472, 70}, {473, 70}, {474, 70}, {475, 70},
                {377, 70}, {358, 70}, {349, 70}, {1, 70}, {2, 70},
                {478, 90}, {379, 90}, {380, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat161")
        {
            min1dict = new Dictionary<int, int>()
            {{471, 70}, {472, 70}, {473, 70}, {474, 70}, {475, 70},
                {377, 70}, {358, 70}, {349, 70}, {1, 70}, {2, 70},
                {481, 90}, {482, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 287 is shared with cat107, cat108 and cat114.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat162")
        {
            min1dict = new Dictionary<int, int>()
            {{471, 70}, {472, 70}, {473, 70}, {474, 70}, {475, 70},
                {377, 70}, {358, 70}, {349, 70}, {1, 70}, {2, 70},
                {483, 90}, {287, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat163 and cat164 share 484 and 485 at 70 and six low indices at 60; cat164 adds 27 at
        // 70.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat163")
        {
            min1dict = new Dictionary<int, int>()
            {{484, 70}, {485, 70}, {20, 60}, {21, 60}, {22, 60}, {13, 60}, {14, 60}, {16, 60},
                {486, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat164")
        {
            min1dict = new Dictionary<int, int>()
            {{484, 70}, {485, 70}, {20, 60}, {21, 60}, {22, 60}, {13, 60}, {14, 60}, {16, 60},
                {487, 90}, {27, 70}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 469, 26 and 25 also appear in cat157's list.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat165")
        {
            min1dict = new Dictionary<int, int>()
            {{469, 70}, {26, 70}, {25, 60}, {488, 90}, {489, 90}, {490, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 492 is its only 60-valued entry. SayVoice names this cat in no group, so it gets the
        // default clips 4 to 7.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat166")
        {
            min1dict = new Dictionary<int, int>()
            {{80, 90}, {491, 90}, {496, 90}, {497, 90}, {492, 60}, {493, 90}, {494, 90}, {495, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Starts the block cat167 to cat200, in which every list opens with 42, 43, 44, 498, 499
        // and 281 at 70. Consecutive ids mostly come in identical pairs, such as cat167 and
        // cat168.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat167")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70},
                {107, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat167; 107 at 90 is its only own line.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat168")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70},
                {107, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Only the six shared entries plus 511 and 512; cat170 repeats it.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat169")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {511, 90}, {512, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat169.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat170")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {511, 90}, {512, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Adds 470, 515, 81 and 25 at 70 before its own 513 and 514. The same extras recur in
        // cat187 to cat190, cat195 and cat196, which SayVoice gives clip 8, unlike cat171 and
        // cat172.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat171")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70}, {81, 70}, {25, 70},
                {513, 90}, {514, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat171.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat172")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70}, {81, 70}, {25, 70},
                {513, 90}, {514, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Adds the 70-valued set 500, 13, 14, 16, 17, 23 and 501 plus 570, as cat175, cat176,
        // cat185, cat186, cat197 and cat198 do. cat167 and cat168 use that set without 570.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat173")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70}, {570, 70},
                {502, 90}, {503, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat173.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat174")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70}, {570, 70},
                {502, 90}, {503, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Differs from cat173 by having 504 and 505 in place of 503.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat175")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70}, {570, 70},
                {502, 90}, {504, 90}, {505, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat175.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat176")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70}, {570, 70},
                {502, 90}, {504, 90}, {505, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat177")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {517, 90}, {518, 90}, {519, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat177.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat178")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {517, 90}, {518, 90}, {519, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Its 70-valued extras are 13, 14, 16, 25, 28 and 570, unlike the 500-to-501 set of the
        // neighbouring cats.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat179")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {13, 70}, {14, 70}, {16, 70}, {25, 70}, {28, 70}, {570, 70},
                {506, 90}, {507, 90}, {508, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat179.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat180")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {13, 70}, {14, 70}, {16, 70}, {25, 70}, {28, 70}, {570, 70},
                {506, 90}, {507, 90}, {508, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat181")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {520, 90}, {521, 90}, {522, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat181.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat182")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {520, 90}, {521, 90}, {522, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat183")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {523, 90}, {524, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat183.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat184")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {523, 90}, {524, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 509 is its only own line.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat185")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70}, {570, 70},
                {509, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat185.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat186")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70}, {570, 70},
                {509, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 176 here is also one of cat069's lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat187")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70}, {81, 70}, {25, 70},
                {176, 90}, {525, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat187.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat188")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70}, {81, 70}, {25, 70},
                {176, 90}, {525, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 529 is also in cat195 and cat196, where it is the only own line.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat189")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70}, {81, 70}, {25, 70},
                {526, 90}, {527, 90}, {528, 90}, {529, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat189.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat190")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70}, {81, 70}, {25, 70},
                {526, 90}, {527, 90}, {528, 90}, {529, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Lacks 531, which cat192 includes, so the two cats do not draw from exactly the same
        // lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat191")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {530, 90}, {532, 90}, {533, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat192")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {530, 90}, {531, 90}, {532, 90}, {533, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Adds only 470 and 515 at 70, without the 81 and 25 of cat171.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat193")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70},
                {534, 90}, {535, 90}, {536, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat193.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat194")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70},
                {534, 90}, {535, 90}, {536, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat195")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70}, {81, 70}, {25, 70},
                {529, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat195.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat196")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {470, 70}, {515, 70}, {81, 70}, {25, 70},
                {529, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat197")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70}, {570, 70},
                {510, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat197.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat198")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {500, 70}, {13, 70}, {14, 70}, {16, 70}, {17, 70}, {23, 70}, {501, 70}, {570, 70},
                {510, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat199")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {537, 90}, {538, 90}, {539, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Identical to cat199.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat200")
        {
            min1dict = new Dictionary<int, int>()
            {{42, 70}, {43, 70}, {44, 70}, {498, 70}, {499, 70}, {281, 70},
                {537, 90}, {538, 90}, {539, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // 181 at 70 with six own lines at 90. SayVoice picks clips 1 to 3 for it.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat201")
        {
            min1dict = new Dictionary<int, int>()
            {{181, 70}, {540, 90}, {541, 90}, {542, 90}, {543, 90}, {544, 90}, {545, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // cat202 and cat204 give seven low indices the value 40, the lowest value in this method,
        // against 90 for their own lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat202")
        {
            min1dict = new Dictionary<int, int>()
            {{13, 40}, {14, 40}, {16, 40}, {17, 40}, {19, 40}, {20, 40}, {21, 40},
                {546, 90}, {547, 90}, {562, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat203")
        {
            min1dict = new Dictionary<int, int>()
            {{551, 90}, {552, 90}, {553, 90}, {554, 90}, {555, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Same 40-valued part as cat202, with 548 to 550 as its own lines.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat204")
        {
            min1dict = new Dictionary<int, int>()
            {{13, 40}, {14, 40}, {16, 40}, {17, 40}, {19, 40}, {20, 40}, {21, 40},
                {548, 90}, {549, 90}, {550, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Six consecutive own lines at 90 and nothing shared. SayVoice picks clips 1 to 3 for it.
        if (SaveData.GetString("NowTappedCat", string.Empty) == "cat205")
        {
            min1dict = new Dictionary<int, int>()
            {{556, 90}, {557, 90}, {558, 90}, {559, 90}, {560, 90}, {561, 90}};
            int caseNo = ProbabilityCalculator.DetermineFromDict(min1dict);
            thisText.text = dialogues[caseNo];
        }
        // Runs after the branches whether or not any matched, so an unknown cat id still plays a
        // clip from the default group 4 to 7.
        SayVoice();
    }

    /// <summary>
    /// Plays one clip chosen from the saved "NowTappedCat" id: a fixed clip (8 or 0) for two
    /// groups, and a random clip from 1 to 3, 9 to 13 or 4 to 7 for the rest. It reads the id
    /// itself, so it can also be called without ChooseDialogue.
    /// </summary>
    public void SayVoice()
    {
        // Read again here rather than passed in, so it reflects the saved value at the time of the
        // call.
        string tappedCat = SaveData.GetString("NowTappedCat", string.Empty);
        // The groups are tested in order and the first match wins. No id appears in more than one
        // group, so their order does not change the result.
        if (tappedCat == "cat011" || tappedCat == "cat187" || tappedCat == "cat188" ||
            tappedCat == "cat189" || tappedCat == "cat190" || tappedCat == "cat193" ||
            tappedCat == "cat194" || tappedCat == "cat195" || tappedCat == "cat196")
        {
            // Always the same clip for this group, index 8.
            audioSource.PlayOneShot(mewvoice[8]);
        }
        else if (tappedCat == "cat123" || tappedCat == "cat124" || tappedCat == "cat125" ||
            tappedCat == "cat126" || tappedCat == "cat127" || tappedCat == "cat128" ||
            tappedCat == "cat129" || tappedCat == "cat130" || tappedCat == "cat131" ||
            tappedCat == "cat132" || tappedCat == "cat159" || tappedCat == "cat160" ||
            tappedCat == "cat161" || tappedCat == "cat162")
        {
            // Fixed clip 0 for cat123 to cat132 and cat159 to cat162.
            audioSource.PlayOneShot(mewvoice[0]);
        }
        else if (tappedCat == "cat205" || tappedCat == "cat153" || tappedCat == "cat154" ||
            tappedCat == "cat155" || tappedCat == "cat156" || tappedCat == "cat201")
        {
            // The int overload of Random.Range excludes its upper bound, so this yields 1, 2 or 3.
            int voiceNo = UnityEngine.Random.Range(1, 4);
            audioSource.PlayOneShot(mewvoice[voiceNo]);
        }
        else if (tappedCat == "cat001" || tappedCat == "cat030" || tappedCat == "cat031" ||
            tappedCat == "cat032" || tappedCat == "cat104" || tappedCat == "cat105" ||
            tappedCat == "cat106" || tappedCat == "cat107" || tappedCat == "cat108" ||
            tappedCat == "cat109" || tappedCat == "cat110" || tappedCat == "cat111" ||
            tappedCat == "cat112" || tappedCat == "cat113" || tappedCat == "cat114" ||
            tappedCat == "cat115" || tappedCat == "cat116" || tappedCat == "cat117" ||
            tappedCat == "cat118" || tappedCat == "cat119" || tappedCat == "cat120" ||
            tappedCat == "cat121" || tappedCat == "cat122" || tappedCat == "cat149" ||
            tappedCat == "cat150" || tappedCat == "cat151" || tappedCat == "cat152")
        {
            // Yields 9 to 13, which is why mewvoice needs at least fourteen clips.
            int voiceNo = UnityEngine.Random.Range(9, 14);
            audioSource.PlayOneShot(mewvoice[voiceNo]);
        }
        else
        {
            // Default for every other id, including one that matched no dialogue branch: 4, 5, 6
            // or 7, with the upper bound excluded.
            int voiceNo = UnityEngine.Random.Range(4, 8);
            audioSource.PlayOneShot(mewvoice[voiceNo]);
        }
    }

    /// <summary>
    /// Shows one of eight fixed closing lines, chosen by dialoguNo, in the bubble for the saved
    /// slot, and starts the same five-second timer. Unlike SayDialogue, it ignores "NowTappedCat"
    /// and plays no clip.
    /// </summary>
    public void SayLastDialogue(int dialoguNo)
    {
        // Positions 0 to 7. The caller's dialoguNo selects one directly, so reordering these
        // entries changes what every caller shows.
        string[] lastDialogues = new string[]{
            "〜♪",
            "今回のおしゃべりはおしまいにゃ〜また今度おしゃべりするにゃ♪",
            "これ以上タップしてもなにもないにゃ〜すまないにゃ！",
            "まだタップしてたにゃ！？ホントになにもないのにゃ〜＞＜",
            "300回目のタップにゃよ！うれしびっくりなのにゃ！！",
            "にゃんと400回目にゃ！\nこんなにタップしてくれてありがとにゃ！",
            "ついに500回目にゃ！きみをねこねこ大江戸図鑑タップマスターに認定するにゃ！！",
            "もう本当に本当になにもないのにゃ〜！ありがとにゃ〜！",
        };
        // Same slot lookup as SayDialogue; a value outside "Location0" to "Location11" shows
        // nothing.
        string tappedCatLocation = SaveData.GetString("TappedCatLocation", string.Empty);
        // The number in each case label is again the shared slot index into hukidashi,
        // dialogueText and timer.
        switch (tappedCatLocation)
        {
            case "Location0":
                hukidashi[0].SetActive(true);
                thisText = dialogueText[0];
                // An index outside 0 to 7 throws IndexOutOfRangeException here, after the bubble
                // was activated but before its timer is set. That bubble then stays open until a
                // camera rule hides it or another call restarts its timer.
                thisText.text = lastDialogues[dialoguNo];
                // Restarts the countdown even if a SayDialogue line in this slot was still
                // showing; the closing line replaces it.
                timer[0] = 5.0f;
                break;

            case "Location1":
                hukidashi[1].SetActive(true);
                thisText = dialogueText[1];
                thisText.text = lastDialogues[dialoguNo];
                timer[1] = 5.0f;
                break;

            case "Location2":
                hukidashi[2].SetActive(true);
                thisText = dialogueText[2];
                thisText.text = lastDialogues[dialoguNo];
                timer[2] = 5.0f;
                break;

            case "Location3":
                hukidashi[3].SetActive(true);
                thisText = dialogueText[3];
                thisText.text = lastDialogues[dialoguNo];
                timer[3] = 5.0f;
                break;

            case "Location4":
                hukidashi[4].SetActive(true);
                thisText = dialogueText[4];
                thisText.text = lastDialogues[dialoguNo];
                timer[4] = 5.0f;
                break;

            case "Location5":
                hukidashi[5].SetActive(true);
                thisText = dialogueText[5];
                thisText.text = lastDialogues[dialoguNo];
                timer[5] = 5.0f;
                break;

            case "Location6":
                hukidashi[6].SetActive(true);
                thisText = dialogueText[6];
                thisText.text = lastDialogues[dialoguNo];
                timer[6] = 5.0f;
                break;

            case "Location7":
                hukidashi[7].SetActive(true);
                thisText = dialogueText[7];
                thisText.text = lastDialogues[dialoguNo];
                timer[7] = 5.0f;
                break;

            case "Location8":
                hukidashi[8].SetActive(true);
                thisText = dialogueText[8];
                thisText.text = lastDialogues[dialoguNo];
                timer[8] = 5.0f;
                break;

            case "Location9":
                hukidashi[9].SetActive(true);
                thisText = dialogueText[9];
                thisText.text = lastDialogues[dialoguNo];
                timer[9] = 5.0f;
                break;

            case "Location10":
                hukidashi[10].SetActive(true);
                thisText = dialogueText[10];
                thisText.text = lastDialogues[dialoguNo];
                timer[10] = 5.0f;
                break;

            case "Location11":
                hukidashi[11].SetActive(true);
                thisText = dialogueText[11];
                thisText.text = lastDialogues[dialoguNo];
                timer[11] = 5.0f;
                break;

            // Unmatched slot: nothing is shown, and no timer changes.
            default:
                break;

        }
    }
}
