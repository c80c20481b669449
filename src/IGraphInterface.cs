using System;
using System.Drawing;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// グラフ表示フォームのインターフェース（GraphControlClassから使う）
    /// The event-like members are properties, because GraphControlClass sets them to null
    /// before adding its handler. setDateTime, setGraphPictureBoxImage and setNowData are
    /// called from the graph timer thread.
    /// </summary>
    public interface IGraphInterface
    {
        //グラフ表示レンジ最大値変更イベント
        EventHandler MaxRangeChangeEvent { get; set; }
        //グラフ表示レンジ最小値変更イベント
        EventHandler MinRangeChangeEvent { get; set; }
        //グラフ設定メニューイベント
        EventHandler GraphSetMenuItemEvent { get; set; }
        //グラフ保存メニューイベント
        EventHandler GraphSaveMenuItemEvent { get; set; }
        //グラフ自動保存メニューイベント
        EventHandler GraphAutoSaveMenuItemEvent { get; set; }
        //グラフリストのチェックイベント
        ItemCheckedEventHandler GraphListViewItemCheckedEvent { get; set; }

        //グラフリスト
        ListView GraphListView { get; }

        //フォーム取得
        Form getForm();

        //グラフ表示レンジ
        void setGraphMaxRange(double inMax);
        void setGraphMinRange(double inMin);
        double getGraphMaxRange();
        double getGraphMinRange();
        //グラフ表示レンジの設定可能範囲
        void setGraphMaxRangeStatus(double inMax, double inMin);
        void setGraphMinRangeStatus(double inMax, double inMin);

        //グラフリストの表示
        void setGraphData(ListView inListView);
        //自動保存の表示
        void setAutoSaveButton(bool inFlag);
        //文字列設定
        void stringSetMethod();

        //時刻データ（[0]が最新）
        void setDateTime(DateTime[] inDateTime);
        //グラフ画像（512×256）
        void setGraphPictureBoxImage(Bitmap inBmp);
        //凡例画像
        void setNowData(Bitmap inBmp);
    }
}
