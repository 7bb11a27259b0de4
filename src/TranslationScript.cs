/*
 * Localizes the speedometer's interface text with one static table of English phrases and parallel
 * tables of translations, where the entry at a given index in each table is the same phrase in
 * another language. On Start the component picks a language code from the device's system
 * language, fills every table through initializeLanguageData, and then writes translated captions
 * into its assigned UI Text fields. The static getWord and getNumber methods serve any caller.
 * They depend on currentLanguage and on the tables having been filled by a Start call first, since
 * until then the tables are null.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Globalization;
using ArabicSupport;

/// <summary>
/// Start writes to all twelve Text references with no null check, so each one must be assigned on
/// the scene object.
/// </summary>
public class TranslationScript : MonoBehaviour {

	/// <summary>
	/// Language code used by the one-argument getWord and by getNumber. It is static, so all
	/// instances share it and it keeps its value between scenes. It starts at 0 (English) when
	/// nothing has set it.
	/// </summary>
	public static int currentLanguage;
	/// <summary>
	/// Language codes, each selecting one table in the two-argument getWord. Any int outside 0 to 8
	/// makes getWord return its English argument unchanged.
	/// </summary>
	public const int LANGUAGE_ENGLISH = 0;
	public const int LANGUAGE_RUSSIAN = 1;
	public const int LANGUAGE_URDU = 2;
	public const int LANGUAGE_FRENCH = 3;
	public const int LANGUAGE_CHINESE = 4;
	public const int LANGUAGE_ARABIC = 5;
	public const int LANGUAGE_ITALIAN = 6;
	public const int LANGUAGE_INDONESIAN = 7;
	public const int LANGUAGE_PORTUGUESE = 8;
	/// <summary>
	/// Parallel phrase tables filled by initializeLanguageData. english is the lookup key table,
	/// and the others are read at the position found in it.
	/// </summary>
	public static string[] english;
	public static string[] urdu;
	public static string[] russian;
	public static string[] french;
	public static string[] arabic;
	public static string[] italian;
	public static string[] chinese;
	public static string[] indonesian;
	public static string[] portuguese;

	/// <summary>
	/// Captions set once in Start. Each unit field gets an abbreviation and a full name joined by "
	/// - ", except knots, which gets a single word.
	/// </summary>
	public Text resetTopSpeed;
	public Text labelTopSpeed;
	public Text menuAlarmText;
	public Text menuScaleText;
	public Text labelSetAlarmSpeed;
	public Text labelEnterAlarmSpeed;
	public Text labelButtonOk;
	public Text kmph;
	public Text mph;
	public Text mps;
	public Text knots;
	public Text fps;

	void Start(){
		// ci feeds only the log line below; the language choice comes from
		// Application.systemLanguage alone.
		CultureInfo ci = CultureInfo.InstalledUICulture;
		Debug.Log("*********CURRENT LANGUAGE = " + Application.systemLanguage + ci.EnglishName);

		// A system language with no case here leaves currentLanguage as it was, so a fresh run
		// stays on the English default of 0. LANGUAGE_URDU and LANGUAGE_ITALIAN are never chosen
		// by this switch.
		switch(Application.systemLanguage){
		case SystemLanguage.English:
			currentLanguage = LANGUAGE_ENGLISH;
			break;
		case SystemLanguage.Russian:
			currentLanguage = LANGUAGE_RUSSIAN;
			break;
		case SystemLanguage.French:
			currentLanguage = LANGUAGE_FRENCH;
			break;
		case SystemLanguage.Arabic:
			currentLanguage = LANGUAGE_ARABIC;
			break;
		case SystemLanguage.Indonesian:
			currentLanguage = LANGUAGE_INDONESIAN;
			break;
		case SystemLanguage.Portuguese:
			currentLanguage = LANGUAGE_PORTUGUESE;
			break;
		// All three Chinese system-language values share one table.
		case SystemLanguage.ChineseSimplified:
		case SystemLanguage.ChineseTraditional:
		case SystemLanguage.Chinese:
			currentLanguage = LANGUAGE_CHINESE;
			break;
		}

		// Must run before any getWord call below, because getWord searches the english table,
		// which is null until this call allocates it.
		initializeLanguageData ();

		// Each key must match an english entry exactly, because getWord indexes the chosen table
		// with the position Array.IndexOf returns.
		resetTopSpeed.text = getWord ("Reset Top Speed");
		labelTopSpeed.text = getWord ("Top Speed");
		menuAlarmText.text = getWord ("Set Alarm Speed Limit");
		menuScaleText.text = getWord ("Scale");
		labelSetAlarmSpeed.text = getWord ("Set Alarm Speed Limit");
		labelEnterAlarmSpeed.text = getWord ("Set Alarm Speed Limit");
		labelButtonOk.text = getWord ("OK");
		// For example, with French selected this yields "km/h - Kilomètres par heure", since the
		// two keys resolve to indices 41 and 7 in the french table.
		kmph.text = getWord ("km/h") + " - " + getWord ("Kilometers per hour");
		mph.text = getWord ("mph") + " - " + getWord ("Miles per hour");
		mps.text = getWord ("mps") + " - " + getWord ("Meters per second");
		knots.text = getWord ("Knots");
		fps.text = getWord ("ft/s") + " - " + getWord ("Feet per second");
	}


	/// <summary>
	/// Formats an integer for display. Under Arabic, the decimal text goes through ArabicFixer.Fix
	/// with the two flags shown. Every other language, Urdu included, gets the int's default string
	/// conversion, so 42 becomes "42".
	/// </summary>
	public static string getNumber(int no){

		if (currentLanguage == LANGUAGE_ARABIC) {
			return ArabicFixer.Fix ("" + no, false, true);
		} else {
			return "" + no;
		}
	}

	/// <summary>
	/// Translates into the language currently held in currentLanguage; the two-argument overload
	/// holds the lookup rules.
	/// </summary>
	public static string getWord(string englishWord){
		return getWord(englishWord,currentLanguage);
	}

	/// <summary>
	/// Finds englishWord in the english table with Array.IndexOf, which uses string equality and
	/// returns the first match, then reads that position from the table for language. Duplicated
	/// keys always resolve to their first slot: "Change Theme" maps to index 27, never 54. A key
	/// missing from the table gives index -1, and reading any table at -1 throws
	/// IndexOutOfRangeException. Only the final fallback for unknown codes skips the array read.
	/// </summary>
	public static string getWord(string englishWord,int language){

		int index = Array.IndexOf (english, englishWord);

		if (language == LANGUAGE_RUSSIAN) {
			return russian [index];
		} else if (language == LANGUAGE_FRENCH) {
			return french [index];
		} else if (language == LANGUAGE_ARABIC) {
			// Arabic and Urdu results pass through ArabicFixer.Fix on every read, so the stored
			// strings stay as written and are processed anew on each call.
			return ArabicFixer.Fix(arabic [index]);
		} else if (language == LANGUAGE_CHINESE) {
			return chinese [index];
		} else if (language == LANGUAGE_URDU) {
			return ArabicFixer.Fix(urdu [index]);
		} else if (language == LANGUAGE_ITALIAN) {
			return italian [index];
		} else if (language == LANGUAGE_ENGLISH) {
			// Returns the stored key itself, which equals englishWord once the lookup has
			// succeeded.
			return english [index];
		} else if (language == LANGUAGE_INDONESIAN) {
			return indonesian [index];
		} else if (language == LANGUAGE_PORTUGUESE) {
			return portuguese [index];
		} else {
			// Reached only for codes outside 0 to 8. The index computed above is not used here, so
			// a missing key does not throw on this path.
			return englishWord;
		}


	}


	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Rebuilds every table from scratch and replaces any arrays from an earlier call. Entries are
	/// written by literal index, so slot i in each table holds the translation of english[i].
	/// </summary>
	private void initializeLanguageData(){
		// All tables share the size 57 (indices 0 to 56). Writing index 57 without enlarging the
		// allocations throws IndexOutOfRangeException, and a table slot that is never written
		// reads back as null.
		english = new string[57];
		urdu = new string[57];
		russian = new string[57];
		french = new string[57];
		arabic = new string[57];
		chinese = new string[57];
		italian = new string[57];
		indonesian = new string[57];
		portuguese = new string[57];

		//english
		english [0] = "Speedometer";
		// These are the keys getWord searches with case-sensitive equality. Start looks several of
		// them up by exact text, so changing their spelling here breaks those lookups unless the
		// callers change too.
		english [1] = "Speed";
		english [2] = "GPS";
		english [3] = "Global Positionaing System";
		english [4] = "Ready";
		english [5] = "Not Ready";
		english [6] = "GPS Weak";
		english [7] = "Kilometers per hour";
		english [8] = "Miles per hour";
		english [9] = "Meters per second";
		english [10] = "Knots";
		english [11] = "Feet per second";
		english [12] = "Analog";
		english [13] = "Switch to Analog";
		english [14] = "Digital";
		english [15] = "Switch to Digital";
		english [16] = "Alarm";
		english [17] = "Enable Alarm";
		english [18] = "Disable Alarm";
		english [19] = "Scale";
		english [20] = "Landscape";
		english [21] = "Set Landscape";
		english [22] = "Portrait";
		english [23] = "Set Portrait";
		english [24] = "Top Speed";
		english [25] = "Reset Top Speed";
		english [26] = "Theme";
		english [27] = "Change Theme";
		english [28] = "Mode";
		english [29] = "Walk";
		english [30] = "Run";
		english [31] = "Drive";
		english [32] = "Racing";
		english [33] = "Speed Limit";
		english [34] = "Please enter alarm speed limit";
		english [35] = "Speed Alarm Enabled at";
		english [36] = "Speed Alarm Disabled";
		english [37] = "OK";
		english [38] = "Cancel";
		// getWord resolves this text to slot 36, so slot 39 in every table can only be read by
		// indexing the arrays directly. Slot 54 stands in the same relation to slot 27.
		english [39] = "Speed Alarm Disabled";
		english [40] = "Speed Alarm Enabled";
		english [41] = "km/h";
		english [42] = "mph";
		english [43] = "mps";
		english [44] = "ft/s";
		english [45] = "Set Alarm Speed Limit";
		english [46] = "Remove Ads";
		english [47] = "Purchase Successful";
		english [48] = "Success";
		english [49] = "Error";
		english [50] = "Purchase Failed";
		english [51] = "Ads Removed";
		english [52] = "Ads Not Removed";
		english [53] = "Themes";
		english [54] = "Change Theme";
		english [55] = "Purchase Theme";
		english [56] = "Restore Purchases";

		//russian
		russian [0] = "Спидометр";
		// Russian table, used when currentLanguage is 1, which Start sets for a Russian system
		// language.
		russian [1] = "Скорость";
		russian [2] = "GPS";
		russian [3] = "Система глобального позиционирования";
		russian [4] = "Готово";
		russian [5] = "Не готово";
		russian [6] = "Слабый сигнал GPS";
		russian [7] = "Километры в час";
		russian [8] = "Мили в час";
		russian [9] = "Метры в секунду";
		russian [10] = "Узлы";
		russian [11] = "Футы в секунду";
		russian [12] = "Аналоговый";
		russian [13] = "Переключиться на аналоговый";
		russian [14] = "Цифровой";
		russian [15] = "Переключиться на цифровой";
		russian [16] = "Сигнализация";
		russian [17] = "Включить сигнализацию";
		russian [18] = "Отключить сигнализацию";
		russian [19] = "Масштаб";
		russian [20] = "Альбомная ориентация";
		russian [21] = "Установить альбомную ориентацию";
		russian [22] = "Книжная ориентация";
		russian [23] = "Установить книжную ориентацию";
		russian [24] = "Самая высокая скорость";
		russian [25] = "Сбросить самую высокую скорость";
		russian [26] = "Тема";
		russian [27] = "Сменить тему";
		russian [28] = "Режим";
		russian [29] = "Ходьба";
		russian [30] = "Бег";
		russian [31] = "Езда на автомобиле";
		russian [32] = "Гонки";
		russian [33] = "Ограничение скорости";
		russian [34] = "Пожалуйста, установите ограничение скорости";
		russian [35] = "Ограничение скорости установлено на";
		russian [36] = "Ограничение скорости отключено";
		russian [37] = "OK";
		russian [38] = "Отменить";
		russian [39] = "Ограничение скорости отключено";
		russian [40] = "Ограничение скорости установлено";
		russian [41] = "км/час";
		russian [42] = "миль/час";
		russian [43] = "м/сек";
		russian [44] = "футов/сек";
		russian [45] = "Установить будильник Ограничение скорости";
		russian [46] = "Убрать рекламу";
		russian [47] = "Успешная покупка";
		russian [48] = "успех";
		russian [49] = "ошибка";
		russian [50] = "Ошибка покупки";
		russian [51] = "Удалено объявлений";
		russian [52] = "Объявления не удалены";
		russian [53] = "дизайн";
		russian [54] = "Изменить дизайн";
		russian [55] = "Купить дизайн";
		// This slot holds English text here. getWord returns whatever string sits in a slot, with
		// no fallback step.
		russian [56] = "Restore Purchases";

		// urdu
		urdu [0] = "اسپیڈو میٹر";
		// Urdu text is reached only through the two-argument getWord or while currentLanguage
		// holds 2, a value Start never assigns. Results go through ArabicFixer.Fix.
		urdu [1] = "رفتار";
		urdu [2] = "جی پی ایس";
		urdu [3] = "";
		urdu [4] = "تیار";
		urdu [5] = "تیار نھیں";
		urdu [6] = "کمزور جی پی ایس";
		urdu [7] = "کلومیٹر فی گھنٹا";
		urdu [8] = "میل فی گھنٹا";
		urdu [9] = "میٹر فی سیکنڈ";
		urdu [10] = "ناٹ - knots";
		urdu [11] = "فٹ فی سیکنڈ";
		urdu [12] = "سوءی والا میٹر";
		urdu [13] = "سوءی والا میٹر دکھاءیں";
		urdu [14] = "عددی میٹر";
		urdu [15] = "عددی میٹر دکھاءیں";
		urdu [16] = "گھنٹی";
		urdu [17] = "گھنٹی چالو کریں";
		urdu [18] = "گھنٹی بند کریں";
		urdu [19] = "پیمانہ";
		urdu [20] = "ٹیڑھا ";
		urdu [21] = "ٹیڑھا دکھاءیں";
		urdu [22] = "سیدھا ";
		urdu [23] = "سیدھا دکھاءیں";
		// These strings embed Unicode formatting escapes inside a word. They are stored and
		// returned as written and do not affect lookups, which go by index.
		urdu [24] = "زیادہ سے زیادہ ر\u200C\u200E\u200Cفتار";
		urdu [25] = "زیادہ سے زیادہ ر\u200C\u200E\u200Cفتار سفر";
		urdu [26] = "شکل";
		urdu [27] = "شکل بدلیں";
		urdu [28] = "زریعہ";
		urdu [29] = "پیدل";
		urdu [30] = "دوڑ";
		urdu [31] = "گاڑی";
		urdu [32] = "ریس";
		urdu [33] = "حد رفتار";
		urdu [34] = "گھنٹی کی حد رفتار ڈالیں";
		urdu [35] = "گھنٹی چالو - دفتار ";
		urdu [36] = "گھنٹی بند";
		urdu [37] = "جی";
		urdu [38] = "نہیں";
		urdu [39] = "گھنٹی بند";
		urdu [40] = "گھنٹی چالو";
		// Unit abbreviations are kept in Latin script and still pass through ArabicFixer.Fix on
		// lookup.
		urdu [41] = "km/h";
		urdu [42] = "mph";
		urdu [43] = "mps";
		urdu [44] = "ft/s";
		urdu [45] = "گھنٹی کی حد رفتار ڈالیں";
		urdu [46] = "اشتہار ہٹا\u200Fئیں";
		urdu [47] = "خریداری کامیاب";
		urdu [48] = "کامیاب";
		urdu [49] = "مسئلہ";
		urdu [50] = "خریداری ناکام";
		urdu [51] = "اشتہار ہٹا\u200F دئے گئے";
		urdu [52] = "اشتہار نہیں ہٹائے گئے";
		urdu [53] = "ڈیزائن";
		urdu [54] = "ڈیزائن تبدیل کریں";
		urdu [55] = "ڈیزائن خریدیں";
		urdu [56] = "Restore Purchases";

		// french
		french [0] = "Compteur de vitesse";
		// French table, selected for a French system language. Slots 53 to 55 hold English text
		// and are returned as stored.
		french [1] = "Vitesse";
		french [2] = "GPS";
		french [3] = "Système de positionnement global";
		french [4] = "Prêt";
		french [5] = "Pas prêt";
		french [6] = "GPS faible";
		french [7] = "Kilomètres par heure";
		french [8] = "Miles par heure";
		french [9] = "Mètres par seconde";
		french [10] = "Nœuds";
		french [11] = "Pieds par seconde";
		french [12] = "Analogique";
		french [13] = "Passer à l'affichage analogique";
		french [14] = "Digital";
		french [15] = "Passer à l'affichage digital";
		french [16] = "Alarme";
		french [17] = "Activer l'alarme";
		french [18] = "Désactiver l'alarme";
		french [19] = "Échelle";
		french [20] = "Paysage";
		french [21] = "Fixer le mode paysage";
		french [22] = "Portrait";
		french [23] = "fixer le mode portrait";
		french [24] = "Vitesse maximale";
		french [25] = "Réinitialiser la vitesse maximale";
		french [26] = "Thème";
		french [27] = "Changer le thème";
		french [28] = "Mode";
		french [29] = "Marcher";
		french [30] = "Courir";
		french [31] = "Conduire";
		french [32] = "Course";
		french [33] = "Limite de vitesse";
		french [34] = "veuillez saisir la limite de vitesse de l'alarme";
		french [35] = "Alarme de vitesse fixée à";
		french [36] = "Alarme de vitesse désactivée";
		french [37] = "OK";
		french [38] = "Annuler";
		french [39] = "Alarme de vitesse désactivée";
		french [40] = "Alarme de vitesse activée";
		french [41] = "km/h";
		french [42] = "mph";
		french [43] = "mps";
		french [44] = "ft/s";
		french [45] = "Saisir la limite de vitesse de l'alarme";
		french [46] = "Supprimez la pub";
		french [47] = "Achat réussi";
		french [48] = "Succès";
		french [49] = "Erreur";
		french [50] = "Achat raté";
		french [51] = "Annonces supprimées";
		french [52] = "Annonces non supprimées";
		french [53] = "Themes";
		french [54] = "Change Theme";
		french [55] = "Purchase Theme";
		french [56] = "Restore Purchases";

		// chinese
		chinese [0] = "速度计";
		// Selected by code 4. Slots 41 to 44 repeat the unit names in slots 7, 8, 9 and 11, so the
		// unit captions built in Start show the same text on both sides of the dash.
		chinese [1] = "速度";
		chinese [2] = "GPS";
		chinese [3] = "全球定位系统";
		chinese [4] = "就绪";
		chinese [5] = "未就绪";
		chinese [6] = "GPS信号弱";
		chinese [7] = "公里/小时";
		chinese [8] = "英里/小时";
		chinese [9] = "米/秒";
		chinese [10] = "海里";
		chinese [11] = "英尺/秒";
		chinese [12] = "模拟钟";
		chinese [13] = "切换到模拟钟";
		chinese [14] = "数字显示";
		chinese [15] = "切换到数字显示";
		chinese [16] = "警报";
		chinese [17] = "启动警报";
		chinese [18] = "解除警报";
		chinese [19] = "速度单位";
		chinese [20] = "横屏显示";
		chinese [21] = "设置横屏显示";
		chinese [22] = "竖屏显示";
		chinese [23] = "设置竖屏显示";
		chinese [24] = "最高速度";
		chinese [25] = "重置最高速度";
		chinese [26] = "主题色";
		chinese [27] = "改变主题色";
		chinese [28] = "模式";
		chinese [29] = "行走";
		chinese [30] = "跑步";
		chinese [31] = "驾车";
		chinese [32] = "竞赛";
		chinese [33] = "限速";
		chinese [34] = "请输入警报限速";
		chinese [35] = "速度警报已设定在";
		chinese [36] = "速度警报已解除";
		chinese [37] = "确定";
		chinese [38] = "取消";
		chinese [39] = "速度警报已消除";
		chinese [40] = "速度警报已启动";
		chinese [41] = "公里/小时";
		chinese [42] = "英里/小时";
		chinese [43] = "米/秒";
		chinese [44] = "英尺/秒";
		chinese [45] = "输入警报限速";
		chinese [46] = "移除广告";
		chinese [47] = "购买成功";
		chinese [48] = "成功";
		chinese [49] = "错误";
		chinese [50] = "购买失败";
		chinese [51] = "已移除广告";
		chinese [52] = "广告未被移除";
		chinese [53] = "Themes";
		chinese [54] = "Change Theme";
		chinese [55] = "Purchase Theme";
		chinese [56] = "Restore Purchases";

		// arabic
		arabic [0] = "عداد السرعة";
		// Arabic table. Every read goes through ArabicFixer.Fix in getWord, and numbers for this
		// language go through the same fixer in getNumber.
		arabic [1] = "سرعة";
		arabic [2] = "GPS";
		arabic [3] = "نظام التموضع العالمي";
		arabic [4] = "جاهز";
		arabic [5] = "غير جاهز";
		arabic [6] = "الـ GPS ضعيف";
		arabic [7] = "كيلومتر في الساعة";
		arabic [8] = "ميل في الساعة";
		arabic [9] = "متر في الثانية";
		arabic [10] = "عقدة";
		arabic [11] = "قدم في الثانية";
		arabic [12] = "تناظري";
		arabic [13] = "انتقل إلى التناظري";
		arabic [14] = "رقمي";
		arabic [15] = "انتقل إلى الرقمي";
		arabic [16] = "منبه";
		arabic [17] = "تمكين المنبه";
		arabic [18] = "تعطيل المنبه";
		arabic [19] = "المقياس";
		arabic [20] = "منظر طبيعي";
		arabic [21] = "تعيين منظر طبيعي";
		arabic [22] = "صورة";
		arabic [23] = "تعيين الصورة";
		arabic [24] = "السرعة القصوى";
		arabic [25] = "إعادة تعيين السرعة القصوى";
		arabic [26] = "السمة";
		arabic [27] = "تغيير السمة";
		arabic [28] = "الوضع";
		arabic [29] = "سير";
		arabic [30] = "جري";
		arabic [31] = "قيادة";
		arabic [32] = "سباق";
		arabic [33] = "الحد الأقصى للسرعة";
		arabic [34] = "الرجاء إدخال الحد الأقصى لإنذار السرعة";
		arabic [35] = "إنذار السرعة ممكن عند";
		arabic [36] = "إنذار السرعة معطل";
		arabic [37] = "حسنا";
		arabic [38] = "إلغاء";
		arabic [39] = "إنذار السرعة معطل";
		arabic [40] = "إنذار السرعة ممكن";
		arabic [41] = "كم / ساعة";
		arabic [42] = "ميل في الساعة";
		arabic [43] = "م / ثانية";
		arabic [44] = "قدم في الثانية";
		arabic [45] = "ضبط الحد الأقصى لإنذار السرعة";
		arabic [46] = "إزالة الإعلانات";
		arabic [47] = "تمت عملية الشراء بنجاح";
		arabic [48] = "نجاح";
		arabic [49] = "خطأ";
		arabic [50] = "فشلت عملية الشراء";
		arabic [51] = "تمت إزالة الإعلانات";
		arabic [52] = "لم تزال الإعلانات";
		arabic [53] = "سمات";
		arabic [54] = "تغيير السمة";
		arabic [55] = "شراء سمة";
		arabic [56] = "Restore Purchases";

		// indonesian
		indonesian [0] = "Spidometer";
		// Indonesian table, selected for an Indonesian system language. Its abbreviations in slots
		// 41 to 44 differ from the English ones, so the kmph caption becomes "km/j - Kilometer per
		// jam".
		indonesian [1] = "Kecepatan";
		indonesian [2] = "GPS";
		indonesian [3] = "Global Positioning System";
		indonesian [4] = "Siap";
		indonesian [5] = "Belum Siap";
		indonesian [6] = "GPS Lemah";
		indonesian [7] = "Kilometer per jam";
		indonesian [8] = "Mil per jam";
		indonesian [9] = "Meter per detik";
		indonesian [10] = "Knot";
		indonesian [11] = "Kaki per detik";
		indonesian [12] = "Analog";
		indonesian [13] = "Alihkan ke Analog";
		indonesian [14] = "Digital";
		indonesian [15] = "Alihkan ke Digital";
		indonesian [16] = "Alarm";
		indonesian [17] = "Aktifkan Alarm";
		indonesian [18] = "Nonaktifkan Alarm";
		indonesian [19] = "Satuan";
		indonesian [20] = "Lanskap";
		indonesian [21] = "Atur Lanskap";
		indonesian [22] = "Potret";
		indonesian [23] = "Atur Potret";
		indonesian [24] = "Kecepatan Puncak";
		indonesian [25] = "Atur Ulang Kecepatan Puncak";
		indonesian [26] = "Tema";
		indonesian [27] = "Ubah Tema";
		indonesian [28] = "Modus";
		indonesian [29] = "Jalan kaki";
		indonesian [30] = "Lari";
		indonesian [31] = "Berkendara";
		indonesian [32] = "Balap";
		indonesian [33] = "Batas Kecepatan";
		indonesian [34] = "Masukkan batas kecepatan alarm";
		indonesian [35] = "Alarm Kecepatan Diaktifkan pada";
		indonesian [36] = "Alarm Kecepatan Dinonaktifkan";
		indonesian [37] = "Oke";
		indonesian [38] = "Batal";
		indonesian [39] = "Alarm Kecepatan Dinonaktifkan";
		indonesian [40] = "Alarm Kecepatan Diaktifkan";
		indonesian [41] = "km/j";
		indonesian [42] = "mpj";
		indonesian [43] = "mpd";
		indonesian [44] = "kpd";
		indonesian [45] = "Atur Batas Kecepatan Alarm";
		indonesian [46] = "Hapus Iklan";
		indonesian [47] = "Pembelian Berhasil";
		indonesian [48] = "Berhasil";
		indonesian [49] = "Kesalahan";
		indonesian [50] = "Pembelian Gagal";
		indonesian [51] = "Iklan Dihapus";
		indonesian [52] = "Iklan Tidak Dihapus";
		indonesian [53] = "Tema";
		indonesian [54] = "Ubah Tema";
		indonesian [55] = "Beli Tema";
		indonesian [56] = "Pulihkan Pembelian";

		// portuguese
		portuguese [0] = "Speedometer";
		// Portuguese table, selected for a Portuguese system language. Slots 30 and 32 hold the
		// same word, so those two modes show one caption in this language.
		portuguese [1] = "Velocidade";
		portuguese [2] = "GPS";
		portuguese [3] = "Sistema de Posicionamento Global";
		portuguese [4] = "Pronto";
		portuguese [5] = "Não está pronto";
		portuguese [6] = "GPS com sinal fraco";
		portuguese [7] = "Quilômetros por hora";
		portuguese [8] = "Milhas por hora";
		portuguese [9] = "Metros por segundo";
		portuguese [10] = "Nós";
		portuguese [11] = "Pés por segundo";
		portuguese [12] = "Analógico";
		portuguese [13] = "Alternar para analógico";
		portuguese [14] = "Digita";
		portuguese [15] = "Alternar para digital";
		portuguese [16] = "Alarme";
		portuguese [17] = "Habilitar alarme";
		portuguese [18] = "Desabilitar alarme";
		portuguese [19] = "Unidade de medida";
		portuguese [20] = "Paisagem";
		portuguese [21] = "Configurar modo Paisagem";
		portuguese [22] = "Retrato";
		portuguese [23] = "Configurar modo Retrato";
		portuguese [24] = "Velocidade máxima";
		portuguese [25] = "Redefinir velocidade máxima";
		portuguese [26] = "Tema";
		portuguese [27] = "Alterar tema";
		portuguese [28] = "Modo";
		portuguese [29] = "Andando";
		portuguese [30] = "Correndo";
		portuguese [31] = "Dirigindo";
		portuguese [32] = "Correndo";
		portuguese [33] = "Velocidade máxima permitida";
		portuguese [34] = "Digite o limite de velocidade do alarme";
		portuguese [35] = "Alarme de velocidade configurado para";
		portuguese [36] = "Alarme de velocidade desabilitado";
		portuguese [37] = "OK";
		portuguese [38] = "Cancelar";
		portuguese [39] = "Alarme de velocidade desabilitado";
		portuguese [40] = "Alarme de velocidade habilitado";
		portuguese [41] = "km/h";
		portuguese [42] = "mph";
		portuguese [43] = "m/seg";
		portuguese [44] = "pé/seg";
		portuguese [45] = "Definir limite de velocidade do alarme";
		portuguese [46] = "Remover anúncios";
		portuguese [47] = "Compra realizada com êxito";
		portuguese [48] = "Sucesso";
		portuguese [49] = "Erro";
		portuguese [50] = "Falha na compra";
		portuguese [51] = "Anúncios removidos";
		portuguese [52] = "Os anúncios não foram removidos";
		portuguese [53] = "Temas";
		portuguese [54] = "Alterar tema";
		portuguese [55] = "Adquirir tema";
		portuguese [56] = "Restaurar compras";
	}
}
