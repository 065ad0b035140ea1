/*
 * Holds the Japanese interface text as string constants, plus a helper that gives any form or
 * container one shared font. The message, error and warning strings are grouped by prefix. Some
 * contain composite-format placeholders that callers fill with string.Format. Line breaks use
 * "\n", except ErrorMessage14, which uses "\r\n".
 */
using System.Windows.Forms;

namespace LicenseManagerMain
{
    public class LanguageText
    {
        /// <summary>
        /// Shared by every container passed to SetupDefaultFont. It is created on the first call
        /// and reused afterwards.
        /// </summary>
        private static System.Drawing.Font defaultFont = null;
        private static System.Drawing.SizeF autoScaleDimensions = default(System.Drawing.SizeF);

        /// <summary>
        /// Call this after InitializeComponent, as the InternetDialog constructor does, so the
        /// designer's font and scale settings are overridden.
        /// </summary>
        public static void SetupDefaultFont(ContainerControl containerControl)
        {
            if (defaultFont == null)
            {
                // The 6 by 12 base size is stored together with the font, so every container gets
                // the same AutoScaleDimensions whenever it gets this font.
                autoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                // Nine-point MS UI Gothic, where 128 is the GDI Shift-JIS character set.
                defaultFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            }

            // Auto-scaling is off while the font changes, so that assignment does not rescale the
            // controls by itself. The caller's earlier mode is restored afterwards, and only then
            // the base scale is set, since changing the mode clears it.
            AutoScaleMode beforeMode = containerControl.AutoScaleMode;
            containerControl.AutoScaleMode = AutoScaleMode.None;
            containerControl.Font = defaultFont;
            containerControl.AutoScaleMode = beforeMode;
            containerControl.AutoScaleDimensions = autoScaleDimensions;
        }


        /// <summary>
        /// Button captions for getting a license and returning a license.
        /// </summary>
        public const string SLWriteButtonText01 = "ライセンスの取得";
        public const string SLWriteButtonText02 = "ライセンスの返却";

        /// <summary>
        /// Edition labels for the overseas-use, electric and education versions. Text04 begins with
        /// a newline so it can be appended to another text.
        /// </summary>
        public const string Text01 = "海外使用許諾版";
        public const string Text02 = "電気版";
        public const string Text03 = "教育用";
        public const string Text04 = "\nレンタル版はこちらをご使用ください。";

        /// <summary>
        /// Placeholders 0 to 3 are year, month, day and hour, giving a "valid until" date.
        /// </summary>
        public const string Format01 = "{0}年{1}月{2}日{3}時迄";
        /// <summary>
        /// Format02 takes a name for a carry-out request file title. Format03 takes two values for
        /// a return file title.
        /// </summary>
        public const string Format02 = "{0} 持ち出し申請ファイル";
        public const string Format03 = "{0}({1}) 返却ファイル";

        /// <summary>
        /// The "description|pattern" pairs follow the Filter syntax of the file dialogs. They cover
        /// the .v2c, .c2v, .rbl1, .rbl2 and .rbl3 file types.
        /// </summary>
        public const string FileFilter01 = "ライセンスファイル (*.v2c)|*.v2c";
        public const string FileFilter02 = "PC情報ファイル (*.c2v)|*.c2v";
        public const string FileFilter03 = "持ち出し申請ファイル (*.rbl1)|*.rbl1";
        public const string FileFilter04 = "持ち出しライセンスファイル (*.rbl2)|*.rbl2";
        public const string FileFilter05 = "返却ファイル (*.rbl3)|*.rbl3";

        /// <summary>
        /// Confirmation and status texts after getting, returning or importing licenses. Several
        /// end by asking whether to close license management and start the application, so they
        /// suit a yes/no message box.
        /// </summary>
        public const string Message01 = "ライセンスを取得しました。\n\nライセンス管理を終了して、レブロを起動しますか？";
        public const string Message02 = "ライセンスを返却しました。これにより、別ＰＣでライセンスの取得ができます。";
        /// <summary>
        /// Placeholder 0 is inserted before the phrase saying a carry-out license was imported.
        /// </summary>
        public const string Message03 = "{0}の持ち出しライセンスが取り込まれました。\n\nライセンス管理を終了して、レブロを起動しますか？";
        public const string Message06 = "持ち出しライセンスの返却ファイルを作成します。\nこの操作は元に戻せません。よろしいですか？";
        public const string Message07 = "返却先のサーバーが見つかりません。\nサーバーにライセンスを戻すため、返却ファイルを作成します。";
        public const string Message08 = "既にライセンスを返却しましたが、サーバーには戻っていません。\n返却ファイルを保存してください。";
        public const string Message09 = "持ち出し申請ファイルを作成しました。\nファイルを管理者に送り、持ち出しライセンスを取得してください。";
        public const string Message10 = "返却ファイルを作成しました。\nファイルを管理者に送り、返却を完了してください。";
        public const string Message11 = "管理者から取得した持ち出しライセンスファイルを選択してください。";
        public const string Message12 = "ライセンスが見つかりました。\n\nライセンス管理を終了して、レブロを起動しますか？";
        public const string Message13 = "海外使用版";
        public const string Message14 = "レブロ終了時にライセンス管理を\n起動する";
        public const string Message15 = "ライセンスを取得しましたが、このＰＣにはすでに持ち出しライセンスが取得されています。\n両方のライセンスを取得している場合、持ち出しライセンス(対応バージョン、オプション含む)が優先されます。\n\nライセンス管理を終了して、レブロを起動しますか？";
        public const string Message16 = "ライセンスが見つかりましたが、このＰＣにはすでに持ち出しライセンスが取得されています。\n両方のライセンスを取得している場合、持ち出しライセンス(対応バージョン、オプション含む)が優先されます。\n\nライセンス管理を終了して、レブロを起動しますか？";
        public const string Message17 = "ライセンスが見つかりましたが、このＰＣにはすでにスタンドアローン版のライセンスが取得されています。\n両方のライセンスを取得している場合、スタンドアローン版のライセンス(対応バージョン、オプション含む)が優先されます。\n\nライセンス管理を終了して、レブロを起動しますか？";
        public const string Message18 = "ライセンスを返却しました。";
        public const string Message19 = "レブロが起動中です。\n終了してから返却してください。";
        public const string Message20 = "持ち出しを行うにはドライバーが必要です。\nドライバーのインストールを行います。\n※インストールには管理者権限が必要です。";
        public const string Message21 = "サブサーバーのライセンスが見つかりました。\n\nサーバーのライセンスが見つからない場合に使用されます。";
        public const string Message22 = "ライセンスがクローン化しているため起動できません。\nライセンスを返却し、再度取得してください。";

        /// <summary>
        /// ErrorMessage01 and ErrorMessage10 take two values in parentheses, such as an error code
        /// and a detail.
        /// </summary>
        public const string ErrorMessage01 = "エラーが発生しました。({0}:{1})";
        public const string ErrorMessage02 = "シリアル番号またはパスワードが間違っています。\n※大文字と小文字は区別されます。";
        public const string ErrorMessage03 = "パスワードが間違っています。";
        public const string ErrorMessage04 = "インターネットに接続されていません。";
        public const string ErrorMessage05 = "通信設定が間違っています。";
        public const string ErrorMessage08 = "このシリアル番号は別ＰＣで使用されています。";
        public const string ErrorMessage09 = "ライセンスの返却に失敗しました。";
        public const string ErrorMessage10 = "ライセンスサーバーでエラーが発生しました。({0}:{1})";
        public const string ErrorMessage11 = "ライセンスサーバーに接続できませんでした。";
        public const string ErrorMessage12 = "ワンデイライセンスの取得に失敗しました。";
        /// <summary>
        /// The three placeholders are the computer name, the Windows account name and the time the
        /// license was taken.
        /// </summary>
        public const string ErrorMessage14 = "このシリアル番号は下記のＰＣで使用されています。\r\n\r\nコンピューター名：{0}\r\nWindowsアカウント名：{1}\r\n取得時間：{2}";
        public const string ErrorMessage15 = "仮想マシンではライセンスの取得はできません。";
        public const string ErrorMessage16 = "貸し出すライセンスが見つかりません。";
        public const string ErrorMessage17 = "エラーが発生しました。({0})\n{1}";
        public const string ErrorMessage18 = "{0}用の持ち出しライセンスファイルです。このＰＣでは使用できません。";
        public const string ErrorMessage19 = "指定したファイルに書き込めません。\n別のファイルを指定して、再度保存してください。";
        public const string ErrorMessage20 = "使用済み、もしくは期限切れの持ち出しライセンスファイルです。";
        /// <summary>
        /// Placeholder 0 is the server name or IP address that was searched for, which the text
        /// asks the user to check. ErrorMessage24 uses it the same way for a sub-server.
        /// </summary>
        public const string ErrorMessage21 = "ライセンスが見つかりませんでした。({0})\nサーバー名またはIPアドレスを確認してください。";
        public const string ErrorMessage22 = "すべてのライセンスが使用中です。";
        public const string ErrorMessage23 = "持ち出し中のライセンスとは別の持ち出しライセンスファイルが指定されています。\n使用中の持ち出しライセンスを返却してから取込を行ってください。";
        public const string ErrorMessage24 = "サブサーバーのライセンスが見つかりませんでした。({0})\nサーバー名またはIPアドレスを確認してください。";

        /// <summary>
        /// These warn that a standalone license and a carry-out license conflict on this PC, and
        /// say which one takes priority when both are present.
        /// </summary>
        public const string WarningMessage01 = "このＰＣにはすでにスタンドアローン版のライセンスが取得されています。\nネットワーク版のライセンスを利用するには、スタンドアローン版のライセンスを返却してください。\n両方のライセンスを取得している場合、スタンドアローン版のライセンス(対応バージョン、オプション含む)が優先されます。";
        public const string WarningMessage02 = "このＰＣにはすでに持ち出しライセンスが取得されています。\nスタンドアローン版のライセンスを利用するには、持ち出しライセンスを返却してください。\n両方のライセンスを取得している場合、持ち出しライセンス(対応バージョン、オプション含む)が優先されます。";
    }
}
