/// <summary>
/// Colour schemes of labels: TextHelper.SetLabelTextType gives a Text its colour and outline,
/// TextHelper.SetTextColor a TextMeshProUGUI its colour.
/// </summary>
public enum Enum_LabelType
{
    write_navy,         //白底蓝边
    blue_navy,          //蓝底蓝边
    gray_navy,          //灰底蓝边
    yellow_navy,        //黄底蓝边
    green_navy,         //绿底蓝边
    lightgreen_navy,    //浅绿底灰蓝边
    qing_navy,          //青底灰蓝
    navy_navy,          //深灰蓝底灰蓝边
    tableLabel,
    tableLabel1,
    TitleLabel,
    yellowBtn,
    greenBtn,
    propLabel,
    ligthyellow_navy,
    ligthyellow,
    reach,              //已达成
    not_reached,        //未达成
}
