using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.PCC2.N7V1_2E
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/11/eD/KodyGMIN/")]
    public enum TKodGminy {

        [System.Xml.Serialization.XmlEnumAttribute("0201011")]
        Item0201011,

        [System.Xml.Serialization.XmlEnumAttribute("0201022")]
        Item0201022,

        [System.Xml.Serialization.XmlEnumAttribute("0201032")]
        Item0201032,

        [System.Xml.Serialization.XmlEnumAttribute("0201043")]
        Item0201043,

        [System.Xml.Serialization.XmlEnumAttribute("0201052")]
        Item0201052,

        [System.Xml.Serialization.XmlEnumAttribute("0201062")]
        Item0201062,

        [System.Xml.Serialization.XmlEnumAttribute("0202011")]
        Item0202011,

        [System.Xml.Serialization.XmlEnumAttribute("0202021")]
        Item0202021,

        [System.Xml.Serialization.XmlEnumAttribute("0202033")]
        Item0202033,

        [System.Xml.Serialization.XmlEnumAttribute("0202041")]
        Item0202041,

        [System.Xml.Serialization.XmlEnumAttribute("0202052")]
        Item0202052,

        [System.Xml.Serialization.XmlEnumAttribute("0202062")]
        Item0202062,

        [System.Xml.Serialization.XmlEnumAttribute("0202073")]
        Item0202073,

        [System.Xml.Serialization.XmlEnumAttribute("0203011")]
        Item0203011,

        [System.Xml.Serialization.XmlEnumAttribute("0203022")]
        Item0203022,

        [System.Xml.Serialization.XmlEnumAttribute("0203032")]
        Item0203032,

        [System.Xml.Serialization.XmlEnumAttribute("0203042")]
        Item0203042,

        [System.Xml.Serialization.XmlEnumAttribute("0203052")]
        Item0203052,

        [System.Xml.Serialization.XmlEnumAttribute("0203062")]
        Item0203062,

        [System.Xml.Serialization.XmlEnumAttribute("0204013")]
        Item0204013,

        [System.Xml.Serialization.XmlEnumAttribute("0204022")]
        Item0204022,

        [System.Xml.Serialization.XmlEnumAttribute("0204032")]
        Item0204032,

        [System.Xml.Serialization.XmlEnumAttribute("0204043")]
        Item0204043,

        [System.Xml.Serialization.XmlEnumAttribute("0205011")]
        Item0205011,

        [System.Xml.Serialization.XmlEnumAttribute("0205023")]
        Item0205023,

        [System.Xml.Serialization.XmlEnumAttribute("0205032")]
        Item0205032,

        [System.Xml.Serialization.XmlEnumAttribute("0205042")]
        Item0205042,

        [System.Xml.Serialization.XmlEnumAttribute("0205052")]
        Item0205052,

        [System.Xml.Serialization.XmlEnumAttribute("0205062")]
        Item0205062,

        [System.Xml.Serialization.XmlEnumAttribute("0206011")]
        Item0206011,

        [System.Xml.Serialization.XmlEnumAttribute("0206021")]
        Item0206021,

        [System.Xml.Serialization.XmlEnumAttribute("0206031")]
        Item0206031,

        [System.Xml.Serialization.XmlEnumAttribute("0206041")]
        Item0206041,

        [System.Xml.Serialization.XmlEnumAttribute("0206052")]
        Item0206052,

        [System.Xml.Serialization.XmlEnumAttribute("0206062")]
        Item0206062,

        [System.Xml.Serialization.XmlEnumAttribute("0206072")]
        Item0206072,

        [System.Xml.Serialization.XmlEnumAttribute("0206082")]
        Item0206082,

        [System.Xml.Serialization.XmlEnumAttribute("0206092")]
        Item0206092,

        [System.Xml.Serialization.XmlEnumAttribute("0207011")]
        Item0207011,

        [System.Xml.Serialization.XmlEnumAttribute("0207022")]
        Item0207022,

        [System.Xml.Serialization.XmlEnumAttribute("0207033")]
        Item0207033,

        [System.Xml.Serialization.XmlEnumAttribute("0207042")]
        Item0207042,

        [System.Xml.Serialization.XmlEnumAttribute("0208011")]
        Item0208011,

        [System.Xml.Serialization.XmlEnumAttribute("0208021")]
        Item0208021,

        [System.Xml.Serialization.XmlEnumAttribute("0208031")]
        Item0208031,

        [System.Xml.Serialization.XmlEnumAttribute("0208041")]
        Item0208041,

        [System.Xml.Serialization.XmlEnumAttribute("0208051")]
        Item0208051,

        [System.Xml.Serialization.XmlEnumAttribute("0208063")]
        Item0208063,

        [System.Xml.Serialization.XmlEnumAttribute("0208072")]
        Item0208072,

        [System.Xml.Serialization.XmlEnumAttribute("0208083")]
        Item0208083,

        [System.Xml.Serialization.XmlEnumAttribute("0208092")]
        Item0208092,

        [System.Xml.Serialization.XmlEnumAttribute("0208103")]
        Item0208103,

        [System.Xml.Serialization.XmlEnumAttribute("0208112")]
        Item0208112,

        [System.Xml.Serialization.XmlEnumAttribute("0208123")]
        Item0208123,

        [System.Xml.Serialization.XmlEnumAttribute("0208133")]
        Item0208133,

        [System.Xml.Serialization.XmlEnumAttribute("0208143")]
        Item0208143,

        [System.Xml.Serialization.XmlEnumAttribute("0209011")]
        Item0209011,

        [System.Xml.Serialization.XmlEnumAttribute("0209022")]
        Item0209022,

        [System.Xml.Serialization.XmlEnumAttribute("0209032")]
        Item0209032,

        [System.Xml.Serialization.XmlEnumAttribute("0209042")]
        Item0209042,

        [System.Xml.Serialization.XmlEnumAttribute("0209052")]
        Item0209052,

        [System.Xml.Serialization.XmlEnumAttribute("0209062")]
        Item0209062,

        [System.Xml.Serialization.XmlEnumAttribute("0209073")]
        Item0209073,

        [System.Xml.Serialization.XmlEnumAttribute("0209082")]
        Item0209082,

        [System.Xml.Serialization.XmlEnumAttribute("0210011")]
        Item0210011,

        [System.Xml.Serialization.XmlEnumAttribute("0210021")]
        Item0210021,

        [System.Xml.Serialization.XmlEnumAttribute("0210033")]
        Item0210033,

        [System.Xml.Serialization.XmlEnumAttribute("0210042")]
        Item0210042,

        [System.Xml.Serialization.XmlEnumAttribute("0210053")]
        Item0210053,

        [System.Xml.Serialization.XmlEnumAttribute("0210062")]
        Item0210062,

        [System.Xml.Serialization.XmlEnumAttribute("0210072")]
        Item0210072,

        [System.Xml.Serialization.XmlEnumAttribute("0211011")]
        Item0211011,

        [System.Xml.Serialization.XmlEnumAttribute("0211022")]
        Item0211022,

        [System.Xml.Serialization.XmlEnumAttribute("0211032")]
        Item0211032,

        [System.Xml.Serialization.XmlEnumAttribute("0211043")]
        Item0211043,

        [System.Xml.Serialization.XmlEnumAttribute("0212013")]
        Item0212013,

        [System.Xml.Serialization.XmlEnumAttribute("0212023")]
        Item0212023,

        [System.Xml.Serialization.XmlEnumAttribute("0212033")]
        Item0212033,

        [System.Xml.Serialization.XmlEnumAttribute("0212043")]
        Item0212043,

        [System.Xml.Serialization.XmlEnumAttribute("0212053")]
        Item0212053,

        [System.Xml.Serialization.XmlEnumAttribute("0213012")]
        Item0213012,

        [System.Xml.Serialization.XmlEnumAttribute("0213022")]
        Item0213022,

        [System.Xml.Serialization.XmlEnumAttribute("0213033")]
        Item0213033,

        [System.Xml.Serialization.XmlEnumAttribute("0214011")]
        Item0214011,

        [System.Xml.Serialization.XmlEnumAttribute("0214023")]
        Item0214023,

        [System.Xml.Serialization.XmlEnumAttribute("0214032")]
        Item0214032,

        [System.Xml.Serialization.XmlEnumAttribute("0214042")]
        Item0214042,

        [System.Xml.Serialization.XmlEnumAttribute("0214053")]
        Item0214053,

        [System.Xml.Serialization.XmlEnumAttribute("0214062")]
        Item0214062,

        [System.Xml.Serialization.XmlEnumAttribute("0214073")]
        Item0214073,

        [System.Xml.Serialization.XmlEnumAttribute("0214083")]
        Item0214083,

        [System.Xml.Serialization.XmlEnumAttribute("0215011")]
        Item0215011,

        [System.Xml.Serialization.XmlEnumAttribute("0215022")]
        Item0215022,

        [System.Xml.Serialization.XmlEnumAttribute("0215033")]
        Item0215033,

        [System.Xml.Serialization.XmlEnumAttribute("0215042")]
        Item0215042,

        [System.Xml.Serialization.XmlEnumAttribute("0216013")]
        Item0216013,

        [System.Xml.Serialization.XmlEnumAttribute("0216022")]
        Item0216022,

        [System.Xml.Serialization.XmlEnumAttribute("0216032")]
        Item0216032,

        [System.Xml.Serialization.XmlEnumAttribute("0216043")]
        Item0216043,

        [System.Xml.Serialization.XmlEnumAttribute("0216053")]
        Item0216053,

        [System.Xml.Serialization.XmlEnumAttribute("0216062")]
        Item0216062,

        [System.Xml.Serialization.XmlEnumAttribute("0217012")]
        Item0217012,

        [System.Xml.Serialization.XmlEnumAttribute("0217022")]
        Item0217022,

        [System.Xml.Serialization.XmlEnumAttribute("0217032")]
        Item0217032,

        [System.Xml.Serialization.XmlEnumAttribute("0217043")]
        Item0217043,

        [System.Xml.Serialization.XmlEnumAttribute("0217053")]
        Item0217053,

        [System.Xml.Serialization.XmlEnumAttribute("0218012")]
        Item0218012,

        [System.Xml.Serialization.XmlEnumAttribute("0218022")]
        Item0218022,

        [System.Xml.Serialization.XmlEnumAttribute("0218032")]
        Item0218032,

        [System.Xml.Serialization.XmlEnumAttribute("0218043")]
        Item0218043,

        [System.Xml.Serialization.XmlEnumAttribute("0218052")]
        Item0218052,

        [System.Xml.Serialization.XmlEnumAttribute("0219011")]
        Item0219011,

        [System.Xml.Serialization.XmlEnumAttribute("0219021")]
        Item0219021,

        [System.Xml.Serialization.XmlEnumAttribute("0219032")]
        Item0219032,

        [System.Xml.Serialization.XmlEnumAttribute("0219043")]
        Item0219043,

        [System.Xml.Serialization.XmlEnumAttribute("0219052")]
        Item0219052,

        [System.Xml.Serialization.XmlEnumAttribute("0219063")]
        Item0219063,

        [System.Xml.Serialization.XmlEnumAttribute("0219072")]
        Item0219072,

        [System.Xml.Serialization.XmlEnumAttribute("0219083")]
        Item0219083,

        [System.Xml.Serialization.XmlEnumAttribute("0220013")]
        Item0220013,

        [System.Xml.Serialization.XmlEnumAttribute("0220023")]
        Item0220023,

        [System.Xml.Serialization.XmlEnumAttribute("0220033")]
        Item0220033,

        [System.Xml.Serialization.XmlEnumAttribute("0220042")]
        Item0220042,

        [System.Xml.Serialization.XmlEnumAttribute("0220052")]
        Item0220052,

        [System.Xml.Serialization.XmlEnumAttribute("0220063")]
        Item0220063,

        [System.Xml.Serialization.XmlEnumAttribute("0221011")]
        Item0221011,

        [System.Xml.Serialization.XmlEnumAttribute("0221021")]
        Item0221021,

        [System.Xml.Serialization.XmlEnumAttribute("0221031")]
        Item0221031,

        [System.Xml.Serialization.XmlEnumAttribute("0221042")]
        Item0221042,

        [System.Xml.Serialization.XmlEnumAttribute("0221053")]
        Item0221053,

        [System.Xml.Serialization.XmlEnumAttribute("0221063")]
        Item0221063,

        [System.Xml.Serialization.XmlEnumAttribute("0221072")]
        Item0221072,

        [System.Xml.Serialization.XmlEnumAttribute("0221082")]
        Item0221082,

        [System.Xml.Serialization.XmlEnumAttribute("0265011")]
        Item0265011,

        [System.Xml.Serialization.XmlEnumAttribute("0222013")]
        Item0222013,

        [System.Xml.Serialization.XmlEnumAttribute("0222022")]
        Item0222022,

        [System.Xml.Serialization.XmlEnumAttribute("0222033")]
        Item0222033,

        [System.Xml.Serialization.XmlEnumAttribute("0223012")]
        Item0223012,

        [System.Xml.Serialization.XmlEnumAttribute("0223022")]
        Item0223022,

        [System.Xml.Serialization.XmlEnumAttribute("0223032")]
        Item0223032,

        [System.Xml.Serialization.XmlEnumAttribute("0223043")]
        Item0223043,

        [System.Xml.Serialization.XmlEnumAttribute("0223052")]
        Item0223052,

        [System.Xml.Serialization.XmlEnumAttribute("0223062")]
        Item0223062,

        [System.Xml.Serialization.XmlEnumAttribute("0223083")]
        Item0223083,

        [System.Xml.Serialization.XmlEnumAttribute("0223073")]
        Item0223073,

        [System.Xml.Serialization.XmlEnumAttribute("0223092")]
        Item0223092,

        [System.Xml.Serialization.XmlEnumAttribute("0224013")]
        Item0224013,

        [System.Xml.Serialization.XmlEnumAttribute("0224022")]
        Item0224022,

        [System.Xml.Serialization.XmlEnumAttribute("0224032")]
        Item0224032,

        [System.Xml.Serialization.XmlEnumAttribute("0224042")]
        Item0224042,

        [System.Xml.Serialization.XmlEnumAttribute("0224053")]
        Item0224053,

        [System.Xml.Serialization.XmlEnumAttribute("0224063")]
        Item0224063,

        [System.Xml.Serialization.XmlEnumAttribute("0224073")]
        Item0224073,

        [System.Xml.Serialization.XmlEnumAttribute("0225011")]
        Item0225011,

        [System.Xml.Serialization.XmlEnumAttribute("0225021")]
        Item0225021,

        [System.Xml.Serialization.XmlEnumAttribute("0225033")]
        Item0225033,

        [System.Xml.Serialization.XmlEnumAttribute("0225043")]
        Item0225043,

        [System.Xml.Serialization.XmlEnumAttribute("0225052")]
        Item0225052,

        [System.Xml.Serialization.XmlEnumAttribute("0225063")]
        Item0225063,

        [System.Xml.Serialization.XmlEnumAttribute("0225072")]
        Item0225072,

        [System.Xml.Serialization.XmlEnumAttribute("0226011")]
        Item0226011,

        [System.Xml.Serialization.XmlEnumAttribute("0226021")]
        Item0226021,

        [System.Xml.Serialization.XmlEnumAttribute("0226032")]
        Item0226032,

        [System.Xml.Serialization.XmlEnumAttribute("0226043")]
        Item0226043,

        [System.Xml.Serialization.XmlEnumAttribute("0226052")]
        Item0226052,

        [System.Xml.Serialization.XmlEnumAttribute("0226062")]
        Item0226062,

        [System.Xml.Serialization.XmlEnumAttribute("0261011")]
        Item0261011,

        [System.Xml.Serialization.XmlEnumAttribute("0262011")]
        Item0262011,

        [System.Xml.Serialization.XmlEnumAttribute("0264011")]
        Item0264011,

        [System.Xml.Serialization.XmlEnumAttribute("0401011")]
        Item0401011,

        [System.Xml.Serialization.XmlEnumAttribute("0401021")]
        Item0401021,

        [System.Xml.Serialization.XmlEnumAttribute("0401031")]
        Item0401031,

        [System.Xml.Serialization.XmlEnumAttribute("0401042")]
        Item0401042,

        [System.Xml.Serialization.XmlEnumAttribute("0401052")]
        Item0401052,

        [System.Xml.Serialization.XmlEnumAttribute("0401062")]
        Item0401062,

        [System.Xml.Serialization.XmlEnumAttribute("0401072")]
        Item0401072,

        [System.Xml.Serialization.XmlEnumAttribute("0401082")]
        Item0401082,

        [System.Xml.Serialization.XmlEnumAttribute("0401092")]
        Item0401092,

        [System.Xml.Serialization.XmlEnumAttribute("0402011")]
        Item0402011,

        [System.Xml.Serialization.XmlEnumAttribute("0402022")]
        Item0402022,

        [System.Xml.Serialization.XmlEnumAttribute("0402032")]
        Item0402032,

        [System.Xml.Serialization.XmlEnumAttribute("0402042")]
        Item0402042,

        [System.Xml.Serialization.XmlEnumAttribute("0402053")]
        Item0402053,

        [System.Xml.Serialization.XmlEnumAttribute("0402062")]
        Item0402062,

        [System.Xml.Serialization.XmlEnumAttribute("0402073")]
        Item0402073,

        [System.Xml.Serialization.XmlEnumAttribute("0402082")]
        Item0402082,

        [System.Xml.Serialization.XmlEnumAttribute("0402092")]
        Item0402092,

        [System.Xml.Serialization.XmlEnumAttribute("0402102")]
        Item0402102,

        [System.Xml.Serialization.XmlEnumAttribute("0403012")]
        Item0403012,

        [System.Xml.Serialization.XmlEnumAttribute("0403022")]
        Item0403022,

        [System.Xml.Serialization.XmlEnumAttribute("0403032")]
        Item0403032,

        [System.Xml.Serialization.XmlEnumAttribute("0403043")]
        Item0403043,

        [System.Xml.Serialization.XmlEnumAttribute("0403052")]
        Item0403052,

        [System.Xml.Serialization.XmlEnumAttribute("0403062")]
        Item0403062,

        [System.Xml.Serialization.XmlEnumAttribute("0403072")]
        Item0403072,

        [System.Xml.Serialization.XmlEnumAttribute("0403083")]
        Item0403083,

        [System.Xml.Serialization.XmlEnumAttribute("0404011")]
        Item0404011,

        [System.Xml.Serialization.XmlEnumAttribute("0404022")]
        Item0404022,

        [System.Xml.Serialization.XmlEnumAttribute("0404032")]
        Item0404032,

        [System.Xml.Serialization.XmlEnumAttribute("0404042")]
        Item0404042,

        [System.Xml.Serialization.XmlEnumAttribute("0404052")]
        Item0404052,

        [System.Xml.Serialization.XmlEnumAttribute("0404062")]
        Item0404062,

        [System.Xml.Serialization.XmlEnumAttribute("0404072")]
        Item0404072,

        [System.Xml.Serialization.XmlEnumAttribute("0405011")]
        Item0405011,

        [System.Xml.Serialization.XmlEnumAttribute("0405022")]
        Item0405022,

        [System.Xml.Serialization.XmlEnumAttribute("0405032")]
        Item0405032,

        [System.Xml.Serialization.XmlEnumAttribute("0405043")]
        Item0405043,

        [System.Xml.Serialization.XmlEnumAttribute("0405052")]
        Item0405052,

        [System.Xml.Serialization.XmlEnumAttribute("0405062")]
        Item0405062,

        [System.Xml.Serialization.XmlEnumAttribute("0406012")]
        Item0406012,

        [System.Xml.Serialization.XmlEnumAttribute("0406022")]
        Item0406022,

        [System.Xml.Serialization.XmlEnumAttribute("0406033")]
        Item0406033,

        [System.Xml.Serialization.XmlEnumAttribute("0406043")]
        Item0406043,

        [System.Xml.Serialization.XmlEnumAttribute("0406052")]
        Item0406052,

        [System.Xml.Serialization.XmlEnumAttribute("0406062")]
        Item0406062,

        [System.Xml.Serialization.XmlEnumAttribute("0407011")]
        Item0407011,

        [System.Xml.Serialization.XmlEnumAttribute("0407022")]
        Item0407022,

        [System.Xml.Serialization.XmlEnumAttribute("0407033")]
        Item0407033,

        [System.Xml.Serialization.XmlEnumAttribute("0407042")]
        Item0407042,

        [System.Xml.Serialization.XmlEnumAttribute("0407053")]
        Item0407053,

        [System.Xml.Serialization.XmlEnumAttribute("0407063")]
        Item0407063,

        [System.Xml.Serialization.XmlEnumAttribute("0407073")]
        Item0407073,

        [System.Xml.Serialization.XmlEnumAttribute("0407082")]
        Item0407082,

        [System.Xml.Serialization.XmlEnumAttribute("0407092")]
        Item0407092,

        [System.Xml.Serialization.XmlEnumAttribute("0408011")]
        Item0408011,

        [System.Xml.Serialization.XmlEnumAttribute("0408022")]
        Item0408022,

        [System.Xml.Serialization.XmlEnumAttribute("0408032")]
        Item0408032,

        [System.Xml.Serialization.XmlEnumAttribute("0408043")]
        Item0408043,

        [System.Xml.Serialization.XmlEnumAttribute("0408052")]
        Item0408052,

        [System.Xml.Serialization.XmlEnumAttribute("0408062")]
        Item0408062,

        [System.Xml.Serialization.XmlEnumAttribute("0408073")]
        Item0408073,

        [System.Xml.Serialization.XmlEnumAttribute("0408082")]
        Item0408082,

        [System.Xml.Serialization.XmlEnumAttribute("0408092")]
        Item0408092,

        [System.Xml.Serialization.XmlEnumAttribute("0409012")]
        Item0409012,

        [System.Xml.Serialization.XmlEnumAttribute("0409022")]
        Item0409022,

        [System.Xml.Serialization.XmlEnumAttribute("0409033")]
        Item0409033,

        [System.Xml.Serialization.XmlEnumAttribute("0409043")]
        Item0409043,

        [System.Xml.Serialization.XmlEnumAttribute("0410013")]
        Item0410013,

        [System.Xml.Serialization.XmlEnumAttribute("0410023")]
        Item0410023,

        [System.Xml.Serialization.XmlEnumAttribute("0410033")]
        Item0410033,

        [System.Xml.Serialization.XmlEnumAttribute("0410042")]
        Item0410042,

        [System.Xml.Serialization.XmlEnumAttribute("0410053")]
        Item0410053,

        [System.Xml.Serialization.XmlEnumAttribute("0411011")]
        Item0411011,

        [System.Xml.Serialization.XmlEnumAttribute("0411022")]
        Item0411022,

        [System.Xml.Serialization.XmlEnumAttribute("0411032")]
        Item0411032,

        [System.Xml.Serialization.XmlEnumAttribute("0411042")]
        Item0411042,

        [System.Xml.Serialization.XmlEnumAttribute("0411053")]
        Item0411053,

        [System.Xml.Serialization.XmlEnumAttribute("0411062")]
        Item0411062,

        [System.Xml.Serialization.XmlEnumAttribute("0411072")]
        Item0411072,

        [System.Xml.Serialization.XmlEnumAttribute("0412011")]
        Item0412011,

        [System.Xml.Serialization.XmlEnumAttribute("0412022")]
        Item0412022,

        [System.Xml.Serialization.XmlEnumAttribute("0412032")]
        Item0412032,

        [System.Xml.Serialization.XmlEnumAttribute("0412042")]
        Item0412042,

        [System.Xml.Serialization.XmlEnumAttribute("0412052")]
        Item0412052,

        [System.Xml.Serialization.XmlEnumAttribute("0412062")]
        Item0412062,

        [System.Xml.Serialization.XmlEnumAttribute("0413013")]
        Item0413013,

        [System.Xml.Serialization.XmlEnumAttribute("0413023")]
        Item0413023,

        [System.Xml.Serialization.XmlEnumAttribute("0413032")]
        Item0413032,

        [System.Xml.Serialization.XmlEnumAttribute("0413043")]
        Item0413043,

        [System.Xml.Serialization.XmlEnumAttribute("0414012")]
        Item0414012,

        [System.Xml.Serialization.XmlEnumAttribute("0414022")]
        Item0414022,

        [System.Xml.Serialization.XmlEnumAttribute("0414032")]
        Item0414032,

        [System.Xml.Serialization.XmlEnumAttribute("0414042")]
        Item0414042,

        [System.Xml.Serialization.XmlEnumAttribute("0414052")]
        Item0414052,

        [System.Xml.Serialization.XmlEnumAttribute("0414063")]
        Item0414063,

        [System.Xml.Serialization.XmlEnumAttribute("0414072")]
        Item0414072,

        [System.Xml.Serialization.XmlEnumAttribute("0414082")]
        Item0414082,

        [System.Xml.Serialization.XmlEnumAttribute("0414093")]
        Item0414093,

        [System.Xml.Serialization.XmlEnumAttribute("0414102")]
        Item0414102,

        [System.Xml.Serialization.XmlEnumAttribute("0414112")]
        Item0414112,

        [System.Xml.Serialization.XmlEnumAttribute("0415011")]
        Item0415011,

        [System.Xml.Serialization.XmlEnumAttribute("0415022")]
        Item0415022,

        [System.Xml.Serialization.XmlEnumAttribute("0415032")]
        Item0415032,

        [System.Xml.Serialization.XmlEnumAttribute("0415042")]
        Item0415042,

        [System.Xml.Serialization.XmlEnumAttribute("0415052")]
        Item0415052,

        [System.Xml.Serialization.XmlEnumAttribute("0415062")]
        Item0415062,

        [System.Xml.Serialization.XmlEnumAttribute("0415072")]
        Item0415072,

        [System.Xml.Serialization.XmlEnumAttribute("0415082")]
        Item0415082,

        [System.Xml.Serialization.XmlEnumAttribute("0415092")]
        Item0415092,

        [System.Xml.Serialization.XmlEnumAttribute("0416012")]
        Item0416012,

        [System.Xml.Serialization.XmlEnumAttribute("0416022")]
        Item0416022,

        [System.Xml.Serialization.XmlEnumAttribute("0416032")]
        Item0416032,

        [System.Xml.Serialization.XmlEnumAttribute("0416042")]
        Item0416042,

        [System.Xml.Serialization.XmlEnumAttribute("0416052")]
        Item0416052,

        [System.Xml.Serialization.XmlEnumAttribute("0416063")]
        Item0416063,

        [System.Xml.Serialization.XmlEnumAttribute("0417011")]
        Item0417011,

        [System.Xml.Serialization.XmlEnumAttribute("0417022")]
        Item0417022,

        [System.Xml.Serialization.XmlEnumAttribute("0417032")]
        Item0417032,

        [System.Xml.Serialization.XmlEnumAttribute("0417042")]
        Item0417042,

        [System.Xml.Serialization.XmlEnumAttribute("0417052")]
        Item0417052,

        [System.Xml.Serialization.XmlEnumAttribute("0418011")]
        Item0418011,

        [System.Xml.Serialization.XmlEnumAttribute("0418022")]
        Item0418022,

        [System.Xml.Serialization.XmlEnumAttribute("0418032")]
        Item0418032,

        [System.Xml.Serialization.XmlEnumAttribute("0418043")]
        Item0418043,

        [System.Xml.Serialization.XmlEnumAttribute("0418052")]
        Item0418052,

        [System.Xml.Serialization.XmlEnumAttribute("0418063")]
        Item0418063,

        [System.Xml.Serialization.XmlEnumAttribute("0418072")]
        Item0418072,

        [System.Xml.Serialization.XmlEnumAttribute("0418083")]
        Item0418083,

        [System.Xml.Serialization.XmlEnumAttribute("0418092")]
        Item0418092,

        [System.Xml.Serialization.XmlEnumAttribute("0418102")]
        Item0418102,

        [System.Xml.Serialization.XmlEnumAttribute("0418113")]
        Item0418113,

        [System.Xml.Serialization.XmlEnumAttribute("0418123")]
        Item0418123,

        [System.Xml.Serialization.XmlEnumAttribute("0418132")]
        Item0418132,

        [System.Xml.Serialization.XmlEnumAttribute("0419013")]
        Item0419013,

        [System.Xml.Serialization.XmlEnumAttribute("0419022")]
        Item0419022,

        [System.Xml.Serialization.XmlEnumAttribute("0419033")]
        Item0419033,

        [System.Xml.Serialization.XmlEnumAttribute("0419043")]
        Item0419043,

        [System.Xml.Serialization.XmlEnumAttribute("0419052")]
        Item0419052,

        [System.Xml.Serialization.XmlEnumAttribute("0419063")]
        Item0419063,

        [System.Xml.Serialization.XmlEnumAttribute("0461011")]
        Item0461011,

        [System.Xml.Serialization.XmlEnumAttribute("0462011")]
        Item0462011,

        [System.Xml.Serialization.XmlEnumAttribute("0463011")]
        Item0463011,

        [System.Xml.Serialization.XmlEnumAttribute("0464011")]
        Item0464011,

        [System.Xml.Serialization.XmlEnumAttribute("0601011")]
        Item0601011,

        [System.Xml.Serialization.XmlEnumAttribute("0601021")]
        Item0601021,

        [System.Xml.Serialization.XmlEnumAttribute("0601032")]
        Item0601032,

        [System.Xml.Serialization.XmlEnumAttribute("0601042")]
        Item0601042,

        [System.Xml.Serialization.XmlEnumAttribute("0601052")]
        Item0601052,

        [System.Xml.Serialization.XmlEnumAttribute("0601062")]
        Item0601062,

        [System.Xml.Serialization.XmlEnumAttribute("0601072")]
        Item0601072,

        [System.Xml.Serialization.XmlEnumAttribute("0601082")]
        Item0601082,

        [System.Xml.Serialization.XmlEnumAttribute("0601092")]
        Item0601092,

        [System.Xml.Serialization.XmlEnumAttribute("0601102")]
        Item0601102,

        [System.Xml.Serialization.XmlEnumAttribute("0601112")]
        Item0601112,

        [System.Xml.Serialization.XmlEnumAttribute("0601122")]
        Item0601122,

        [System.Xml.Serialization.XmlEnumAttribute("0601132")]
        Item0601132,

        [System.Xml.Serialization.XmlEnumAttribute("0601142")]
        Item0601142,

        [System.Xml.Serialization.XmlEnumAttribute("0601152")]
        Item0601152,

        [System.Xml.Serialization.XmlEnumAttribute("0601162")]
        Item0601162,

        [System.Xml.Serialization.XmlEnumAttribute("0601172")]
        Item0601172,

        [System.Xml.Serialization.XmlEnumAttribute("0601182")]
        Item0601182,

        [System.Xml.Serialization.XmlEnumAttribute("0601192")]
        Item0601192,

        [System.Xml.Serialization.XmlEnumAttribute("0602011")]
        Item0602011,

        [System.Xml.Serialization.XmlEnumAttribute("0602022")]
        Item0602022,

        [System.Xml.Serialization.XmlEnumAttribute("0602032")]
        Item0602032,

        [System.Xml.Serialization.XmlEnumAttribute("0602042")]
        Item0602042,

        [System.Xml.Serialization.XmlEnumAttribute("0602053")]
        Item0602053,

        [System.Xml.Serialization.XmlEnumAttribute("0602062")]
        Item0602062,

        [System.Xml.Serialization.XmlEnumAttribute("0602073")]
        Item0602073,

        [System.Xml.Serialization.XmlEnumAttribute("0602082")]
        Item0602082,

        [System.Xml.Serialization.XmlEnumAttribute("0602092")]
        Item0602092,

        [System.Xml.Serialization.XmlEnumAttribute("0602102")]
        Item0602102,

        [System.Xml.Serialization.XmlEnumAttribute("0602112")]
        Item0602112,

        [System.Xml.Serialization.XmlEnumAttribute("0602123")]
        Item0602123,

        [System.Xml.Serialization.XmlEnumAttribute("0602132")]
        Item0602132,

        [System.Xml.Serialization.XmlEnumAttribute("0602142")]
        Item0602142,

        [System.Xml.Serialization.XmlEnumAttribute("0603011")]
        Item0603011,

        [System.Xml.Serialization.XmlEnumAttribute("0603022")]
        Item0603022,

        [System.Xml.Serialization.XmlEnumAttribute("0603032")]
        Item0603032,

        [System.Xml.Serialization.XmlEnumAttribute("0603042")]
        Item0603042,

        [System.Xml.Serialization.XmlEnumAttribute("0603052")]
        Item0603052,

        [System.Xml.Serialization.XmlEnumAttribute("0603062")]
        Item0603062,

        [System.Xml.Serialization.XmlEnumAttribute("0603072")]
        Item0603072,

        [System.Xml.Serialization.XmlEnumAttribute("0603082")]
        Item0603082,

        [System.Xml.Serialization.XmlEnumAttribute("0603092")]
        Item0603092,

        [System.Xml.Serialization.XmlEnumAttribute("0603102")]
        Item0603102,

        [System.Xml.Serialization.XmlEnumAttribute("0603113")]
        Item0603113,

        [System.Xml.Serialization.XmlEnumAttribute("0603122")]
        Item0603122,

        [System.Xml.Serialization.XmlEnumAttribute("0603132")]
        Item0603132,

        [System.Xml.Serialization.XmlEnumAttribute("0603142")]
        Item0603142,

        [System.Xml.Serialization.XmlEnumAttribute("0603152")]
        Item0603152,

        [System.Xml.Serialization.XmlEnumAttribute("0604011")]
        Item0604011,

        [System.Xml.Serialization.XmlEnumAttribute("0604022")]
        Item0604022,

        [System.Xml.Serialization.XmlEnumAttribute("0604032")]
        Item0604032,

        [System.Xml.Serialization.XmlEnumAttribute("0604042")]
        Item0604042,

        [System.Xml.Serialization.XmlEnumAttribute("0604052")]
        Item0604052,

        [System.Xml.Serialization.XmlEnumAttribute("0604062")]
        Item0604062,

        [System.Xml.Serialization.XmlEnumAttribute("0604072")]
        Item0604072,

        [System.Xml.Serialization.XmlEnumAttribute("0604082")]
        Item0604082,

        [System.Xml.Serialization.XmlEnumAttribute("0605012")]
        Item0605012,

        [System.Xml.Serialization.XmlEnumAttribute("0605022")]
        Item0605022,

        [System.Xml.Serialization.XmlEnumAttribute("0605032")]
        Item0605032,

        [System.Xml.Serialization.XmlEnumAttribute("0605042")]
        Item0605042,

        [System.Xml.Serialization.XmlEnumAttribute("0605053")]
        Item0605053,

        [System.Xml.Serialization.XmlEnumAttribute("0605063")]
        Item0605063,

        [System.Xml.Serialization.XmlEnumAttribute("0605072")]
        Item0605072,

        [System.Xml.Serialization.XmlEnumAttribute("0606011")]
        Item0606011,

        [System.Xml.Serialization.XmlEnumAttribute("0606022")]
        Item0606022,

        [System.Xml.Serialization.XmlEnumAttribute("0606032")]
        Item0606032,

        [System.Xml.Serialization.XmlEnumAttribute("0606042")]
        Item0606042,

        [System.Xml.Serialization.XmlEnumAttribute("0606052")]
        Item0606052,

        [System.Xml.Serialization.XmlEnumAttribute("0606062")]
        Item0606062,

        [System.Xml.Serialization.XmlEnumAttribute("0606072")]
        Item0606072,

        [System.Xml.Serialization.XmlEnumAttribute("0606092")]
        Item0606092,

        [System.Xml.Serialization.XmlEnumAttribute("0606102")]
        Item0606102,

        [System.Xml.Serialization.XmlEnumAttribute("0606112")]
        Item0606112,

        [System.Xml.Serialization.XmlEnumAttribute("0607011")]
        Item0607011,

        [System.Xml.Serialization.XmlEnumAttribute("0607023")]
        Item0607023,

        [System.Xml.Serialization.XmlEnumAttribute("0607032")]
        Item0607032,

        [System.Xml.Serialization.XmlEnumAttribute("0607042")]
        Item0607042,

        [System.Xml.Serialization.XmlEnumAttribute("0607052")]
        Item0607052,

        [System.Xml.Serialization.XmlEnumAttribute("0607062")]
        Item0607062,

        [System.Xml.Serialization.XmlEnumAttribute("0607072")]
        Item0607072,

        [System.Xml.Serialization.XmlEnumAttribute("0607083")]
        Item0607083,

        [System.Xml.Serialization.XmlEnumAttribute("0607092")]
        Item0607092,

        [System.Xml.Serialization.XmlEnumAttribute("0607102")]
        Item0607102,

        [System.Xml.Serialization.XmlEnumAttribute("0608011")]
        Item0608011,

        [System.Xml.Serialization.XmlEnumAttribute("0608022")]
        Item0608022,

        [System.Xml.Serialization.XmlEnumAttribute("0608032")]
        Item0608032,

        [System.Xml.Serialization.XmlEnumAttribute("0608042")]
        Item0608042,

        [System.Xml.Serialization.XmlEnumAttribute("0608052")]
        Item0608052,

        [System.Xml.Serialization.XmlEnumAttribute("0608063")]
        Item0608063,

        [System.Xml.Serialization.XmlEnumAttribute("0608072")]
        Item0608072,

        [System.Xml.Serialization.XmlEnumAttribute("0608082")]
        Item0608082,

        [System.Xml.Serialization.XmlEnumAttribute("0608092")]
        Item0608092,

        [System.Xml.Serialization.XmlEnumAttribute("0608103")]
        Item0608103,

        [System.Xml.Serialization.XmlEnumAttribute("0608112")]
        Item0608112,

        [System.Xml.Serialization.XmlEnumAttribute("0608122")]
        Item0608122,

        [System.Xml.Serialization.XmlEnumAttribute("0608132")]
        Item0608132,

        [System.Xml.Serialization.XmlEnumAttribute("0609013")]
        Item0609013,

        [System.Xml.Serialization.XmlEnumAttribute("0609022")]
        Item0609022,

        [System.Xml.Serialization.XmlEnumAttribute("0609033")]
        Item0609033,

        [System.Xml.Serialization.XmlEnumAttribute("0609042")]
        Item0609042,

        [System.Xml.Serialization.XmlEnumAttribute("0609052")]
        Item0609052,

        [System.Xml.Serialization.XmlEnumAttribute("0609062")]
        Item0609062,

        [System.Xml.Serialization.XmlEnumAttribute("0609072")]
        Item0609072,

        [System.Xml.Serialization.XmlEnumAttribute("0609082")]
        Item0609082,

        [System.Xml.Serialization.XmlEnumAttribute("0609092")]
        Item0609092,

        [System.Xml.Serialization.XmlEnumAttribute("0609102")]
        Item0609102,

        [System.Xml.Serialization.XmlEnumAttribute("0609112")]
        Item0609112,

        [System.Xml.Serialization.XmlEnumAttribute("0609122")]
        Item0609122,

        [System.Xml.Serialization.XmlEnumAttribute("0609132")]
        Item0609132,

        [System.Xml.Serialization.XmlEnumAttribute("0609142")]
        Item0609142,

        [System.Xml.Serialization.XmlEnumAttribute("0609152")]
        Item0609152,

        [System.Xml.Serialization.XmlEnumAttribute("0609162")]
        Item0609162,

        [System.Xml.Serialization.XmlEnumAttribute("0610012")]
        Item0610012,

        [System.Xml.Serialization.XmlEnumAttribute("0610022")]
        Item0610022,

        [System.Xml.Serialization.XmlEnumAttribute("0610033")]
        Item0610033,

        [System.Xml.Serialization.XmlEnumAttribute("0610042")]
        Item0610042,

        [System.Xml.Serialization.XmlEnumAttribute("0610052")]
        Item0610052,

        [System.Xml.Serialization.XmlEnumAttribute("0610062")]
        Item0610062,

        [System.Xml.Serialization.XmlEnumAttribute("0611011")]
        Item0611011,

        [System.Xml.Serialization.XmlEnumAttribute("0611021")]
        Item0611021,

        [System.Xml.Serialization.XmlEnumAttribute("0611032")]
        Item0611032,

        [System.Xml.Serialization.XmlEnumAttribute("0611042")]
        Item0611042,

        [System.Xml.Serialization.XmlEnumAttribute("0611052")]
        Item0611052,

        [System.Xml.Serialization.XmlEnumAttribute("0611062")]
        Item0611062,

        [System.Xml.Serialization.XmlEnumAttribute("0611072")]
        Item0611072,

        [System.Xml.Serialization.XmlEnumAttribute("0611082")]
        Item0611082,

        [System.Xml.Serialization.XmlEnumAttribute("0611092")]
        Item0611092,

        [System.Xml.Serialization.XmlEnumAttribute("0611102")]
        Item0611102,

        [System.Xml.Serialization.XmlEnumAttribute("0611112")]
        Item0611112,

        [System.Xml.Serialization.XmlEnumAttribute("0612012")]
        Item0612012,

        [System.Xml.Serialization.XmlEnumAttribute("0612022")]
        Item0612022,

        [System.Xml.Serialization.XmlEnumAttribute("0612032")]
        Item0612032,

        [System.Xml.Serialization.XmlEnumAttribute("0612042")]
        Item0612042,

        [System.Xml.Serialization.XmlEnumAttribute("0612053")]
        Item0612053,

        [System.Xml.Serialization.XmlEnumAttribute("0612063")]
        Item0612063,

        [System.Xml.Serialization.XmlEnumAttribute("0612072")]
        Item0612072,

        [System.Xml.Serialization.XmlEnumAttribute("0613012")]
        Item0613012,

        [System.Xml.Serialization.XmlEnumAttribute("0613022")]
        Item0613022,

        [System.Xml.Serialization.XmlEnumAttribute("0613032")]
        Item0613032,

        [System.Xml.Serialization.XmlEnumAttribute("0613043")]
        Item0613043,

        [System.Xml.Serialization.XmlEnumAttribute("0613052")]
        Item0613052,

        [System.Xml.Serialization.XmlEnumAttribute("0613062")]
        Item0613062,

        [System.Xml.Serialization.XmlEnumAttribute("0613072")]
        Item0613072,

        [System.Xml.Serialization.XmlEnumAttribute("0614011")]
        Item0614011,

        [System.Xml.Serialization.XmlEnumAttribute("0614022")]
        Item0614022,

        [System.Xml.Serialization.XmlEnumAttribute("0614032")]
        Item0614032,

        [System.Xml.Serialization.XmlEnumAttribute("0614043")]
        Item0614043,

        [System.Xml.Serialization.XmlEnumAttribute("0614052")]
        Item0614052,

        [System.Xml.Serialization.XmlEnumAttribute("0614062")]
        Item0614062,

        [System.Xml.Serialization.XmlEnumAttribute("0614072")]
        Item0614072,

        [System.Xml.Serialization.XmlEnumAttribute("0614083")]
        Item0614083,

        [System.Xml.Serialization.XmlEnumAttribute("0614092")]
        Item0614092,

        [System.Xml.Serialization.XmlEnumAttribute("0614102")]
        Item0614102,

        [System.Xml.Serialization.XmlEnumAttribute("0614112")]
        Item0614112,

        [System.Xml.Serialization.XmlEnumAttribute("0615011")]
        Item0615011,

        [System.Xml.Serialization.XmlEnumAttribute("0615022")]
        Item0615022,

        [System.Xml.Serialization.XmlEnumAttribute("0615032")]
        Item0615032,

        [System.Xml.Serialization.XmlEnumAttribute("0615042")]
        Item0615042,

        [System.Xml.Serialization.XmlEnumAttribute("0615052")]
        Item0615052,

        [System.Xml.Serialization.XmlEnumAttribute("0615062")]
        Item0615062,

        [System.Xml.Serialization.XmlEnumAttribute("0615072")]
        Item0615072,

        [System.Xml.Serialization.XmlEnumAttribute("0615082")]
        Item0615082,

        [System.Xml.Serialization.XmlEnumAttribute("0616011")]
        Item0616011,

        [System.Xml.Serialization.XmlEnumAttribute("0616022")]
        Item0616022,

        [System.Xml.Serialization.XmlEnumAttribute("0616032")]
        Item0616032,

        [System.Xml.Serialization.XmlEnumAttribute("0616043")]
        Item0616043,

        [System.Xml.Serialization.XmlEnumAttribute("0616052")]
        Item0616052,

        [System.Xml.Serialization.XmlEnumAttribute("0616062")]
        Item0616062,

        [System.Xml.Serialization.XmlEnumAttribute("0617011")]
        Item0617011,

        [System.Xml.Serialization.XmlEnumAttribute("0617022")]
        Item0617022,

        [System.Xml.Serialization.XmlEnumAttribute("0617033")]
        Item0617033,

        [System.Xml.Serialization.XmlEnumAttribute("0617042")]
        Item0617042,

        [System.Xml.Serialization.XmlEnumAttribute("0617052")]
        Item0617052,

        [System.Xml.Serialization.XmlEnumAttribute("0618011")]
        Item0618011,

        [System.Xml.Serialization.XmlEnumAttribute("0618022")]
        Item0618022,

        [System.Xml.Serialization.XmlEnumAttribute("0618032")]
        Item0618032,

        [System.Xml.Serialization.XmlEnumAttribute("0618042")]
        Item0618042,

        [System.Xml.Serialization.XmlEnumAttribute("0618053")]
        Item0618053,

        [System.Xml.Serialization.XmlEnumAttribute("0618063")]
        Item0618063,

        [System.Xml.Serialization.XmlEnumAttribute("0618072")]
        Item0618072,

        [System.Xml.Serialization.XmlEnumAttribute("0618082")]
        Item0618082,

        [System.Xml.Serialization.XmlEnumAttribute("0618092")]
        Item0618092,

        [System.Xml.Serialization.XmlEnumAttribute("0618102")]
        Item0618102,

        [System.Xml.Serialization.XmlEnumAttribute("0618112")]
        Item0618112,

        [System.Xml.Serialization.XmlEnumAttribute("0618123")]
        Item0618123,

        [System.Xml.Serialization.XmlEnumAttribute("0618132")]
        Item0618132,

        [System.Xml.Serialization.XmlEnumAttribute("0619011")]
        Item0619011,

        [System.Xml.Serialization.XmlEnumAttribute("0619022")]
        Item0619022,

        [System.Xml.Serialization.XmlEnumAttribute("0619032")]
        Item0619032,

        [System.Xml.Serialization.XmlEnumAttribute("0619042")]
        Item0619042,

        [System.Xml.Serialization.XmlEnumAttribute("0619052")]
        Item0619052,

        [System.Xml.Serialization.XmlEnumAttribute("0619062")]
        Item0619062,

        [System.Xml.Serialization.XmlEnumAttribute("0619072")]
        Item0619072,

        [System.Xml.Serialization.XmlEnumAttribute("0619082")]
        Item0619082,

        [System.Xml.Serialization.XmlEnumAttribute("0620012")]
        Item0620012,

        [System.Xml.Serialization.XmlEnumAttribute("0620022")]
        Item0620022,

        [System.Xml.Serialization.XmlEnumAttribute("0620032")]
        Item0620032,

        [System.Xml.Serialization.XmlEnumAttribute("0620043")]
        Item0620043,

        [System.Xml.Serialization.XmlEnumAttribute("0620052")]
        Item0620052,

        [System.Xml.Serialization.XmlEnumAttribute("0620062")]
        Item0620062,

        [System.Xml.Serialization.XmlEnumAttribute("0620072")]
        Item0620072,

        [System.Xml.Serialization.XmlEnumAttribute("0620082")]
        Item0620082,

        [System.Xml.Serialization.XmlEnumAttribute("0620092")]
        Item0620092,

        [System.Xml.Serialization.XmlEnumAttribute("0620102")]
        Item0620102,

        [System.Xml.Serialization.XmlEnumAttribute("0620112")]
        Item0620112,

        [System.Xml.Serialization.XmlEnumAttribute("0620122")]
        Item0620122,

        [System.Xml.Serialization.XmlEnumAttribute("0620133")]
        Item0620133,

        [System.Xml.Serialization.XmlEnumAttribute("0620142")]
        Item0620142,

        [System.Xml.Serialization.XmlEnumAttribute("0620153")]
        Item0620153,

        [System.Xml.Serialization.XmlEnumAttribute("0661011")]
        Item0661011,

        [System.Xml.Serialization.XmlEnumAttribute("0662011")]
        Item0662011,

        [System.Xml.Serialization.XmlEnumAttribute("0663011")]
        Item0663011,

        [System.Xml.Serialization.XmlEnumAttribute("0664011")]
        Item0664011,

        [System.Xml.Serialization.XmlEnumAttribute("0801011")]
        Item0801011,

        [System.Xml.Serialization.XmlEnumAttribute("0801022")]
        Item0801022,

        [System.Xml.Serialization.XmlEnumAttribute("0801032")]
        Item0801032,

        [System.Xml.Serialization.XmlEnumAttribute("0801042")]
        Item0801042,

        [System.Xml.Serialization.XmlEnumAttribute("0801052")]
        Item0801052,

        [System.Xml.Serialization.XmlEnumAttribute("0801062")]
        Item0801062,

        [System.Xml.Serialization.XmlEnumAttribute("0801073")]
        Item0801073,

        [System.Xml.Serialization.XmlEnumAttribute("0802011")]
        Item0802011,

        [System.Xml.Serialization.XmlEnumAttribute("0802022")]
        Item0802022,

        [System.Xml.Serialization.XmlEnumAttribute("0802032")]
        Item0802032,

        [System.Xml.Serialization.XmlEnumAttribute("0802042")]
        Item0802042,

        [System.Xml.Serialization.XmlEnumAttribute("0802052")]
        Item0802052,

        [System.Xml.Serialization.XmlEnumAttribute("0802063")]
        Item0802063,

        [System.Xml.Serialization.XmlEnumAttribute("0802072")]
        Item0802072,

        [System.Xml.Serialization.XmlEnumAttribute("0803012")]
        Item0803012,

        [System.Xml.Serialization.XmlEnumAttribute("0803023")]
        Item0803023,

        [System.Xml.Serialization.XmlEnumAttribute("0803032")]
        Item0803032,

        [System.Xml.Serialization.XmlEnumAttribute("0803042")]
        Item0803042,

        [System.Xml.Serialization.XmlEnumAttribute("0803053")]
        Item0803053,

        [System.Xml.Serialization.XmlEnumAttribute("0803063")]
        Item0803063,

        [System.Xml.Serialization.XmlEnumAttribute("0804011")]
        Item0804011,

        [System.Xml.Serialization.XmlEnumAttribute("0804023")]
        Item0804023,

        [System.Xml.Serialization.XmlEnumAttribute("0804032")]
        Item0804032,

        [System.Xml.Serialization.XmlEnumAttribute("0804043")]
        Item0804043,

        [System.Xml.Serialization.XmlEnumAttribute("0804052")]
        Item0804052,

        [System.Xml.Serialization.XmlEnumAttribute("0804063")]
        Item0804063,

        [System.Xml.Serialization.XmlEnumAttribute("0804072")]
        Item0804072,

        [System.Xml.Serialization.XmlEnumAttribute("0804082")]
        Item0804082,

        [System.Xml.Serialization.XmlEnumAttribute("0805013")]
        Item0805013,

        [System.Xml.Serialization.XmlEnumAttribute("0805022")]
        Item0805022,

        [System.Xml.Serialization.XmlEnumAttribute("0805033")]
        Item0805033,

        [System.Xml.Serialization.XmlEnumAttribute("0805043")]
        Item0805043,

        [System.Xml.Serialization.XmlEnumAttribute("0805053")]
        Item0805053,

        [System.Xml.Serialization.XmlEnumAttribute("0806013")]
        Item0806013,

        [System.Xml.Serialization.XmlEnumAttribute("0806023")]
        Item0806023,

        [System.Xml.Serialization.XmlEnumAttribute("0806032")]
        Item0806032,

        [System.Xml.Serialization.XmlEnumAttribute("0806043")]
        Item0806043,

        [System.Xml.Serialization.XmlEnumAttribute("0806052")]
        Item0806052,

        [System.Xml.Serialization.XmlEnumAttribute("0807012")]
        Item0807012,

        [System.Xml.Serialization.XmlEnumAttribute("0807023")]
        Item0807023,

        [System.Xml.Serialization.XmlEnumAttribute("0807032")]
        Item0807032,

        [System.Xml.Serialization.XmlEnumAttribute("0807043")]
        Item0807043,

        [System.Xml.Serialization.XmlEnumAttribute("0807053")]
        Item0807053,

        [System.Xml.Serialization.XmlEnumAttribute("0808012")]
        Item0808012,

        [System.Xml.Serialization.XmlEnumAttribute("0808022")]
        Item0808022,

        [System.Xml.Serialization.XmlEnumAttribute("0808032")]
        Item0808032,

        [System.Xml.Serialization.XmlEnumAttribute("0808042")]
        Item0808042,

        [System.Xml.Serialization.XmlEnumAttribute("0808053")]
        Item0808053,

        [System.Xml.Serialization.XmlEnumAttribute("0808063")]
        Item0808063,

        [System.Xml.Serialization.XmlEnumAttribute("0809013")]
        Item0809013,

        [System.Xml.Serialization.XmlEnumAttribute("0809022")]
        Item0809022,

        [System.Xml.Serialization.XmlEnumAttribute("0809033")]
        Item0809033,

        [System.Xml.Serialization.XmlEnumAttribute("0809043")]
        Item0809043,

        [System.Xml.Serialization.XmlEnumAttribute("0809053")]
        Item0809053,

        [System.Xml.Serialization.XmlEnumAttribute("0809063")]
        Item0809063,

        [System.Xml.Serialization.XmlEnumAttribute("0809072")]
        Item0809072,

        [System.Xml.Serialization.XmlEnumAttribute("0809082")]
        Item0809082,

        [System.Xml.Serialization.XmlEnumAttribute("0809092")]
        Item0809092,

        [System.Xml.Serialization.XmlEnumAttribute("0810011")]
        Item0810011,

        [System.Xml.Serialization.XmlEnumAttribute("0810021")]
        Item0810021,

        [System.Xml.Serialization.XmlEnumAttribute("0810032")]
        Item0810032,

        [System.Xml.Serialization.XmlEnumAttribute("0810043")]
        Item0810043,

        [System.Xml.Serialization.XmlEnumAttribute("0810053")]
        Item0810053,

        [System.Xml.Serialization.XmlEnumAttribute("0810062")]
        Item0810062,

        [System.Xml.Serialization.XmlEnumAttribute("0810073")]
        Item0810073,

        [System.Xml.Serialization.XmlEnumAttribute("0810082")]
        Item0810082,

        [System.Xml.Serialization.XmlEnumAttribute("0810092")]
        Item0810092,

        [System.Xml.Serialization.XmlEnumAttribute("0811011")]
        Item0811011,

        [System.Xml.Serialization.XmlEnumAttribute("0811021")]
        Item0811021,

        [System.Xml.Serialization.XmlEnumAttribute("0811032")]
        Item0811032,

        [System.Xml.Serialization.XmlEnumAttribute("0811043")]
        Item0811043,

        [System.Xml.Serialization.XmlEnumAttribute("0811052")]
        Item0811052,

        [System.Xml.Serialization.XmlEnumAttribute("0811063")]
        Item0811063,

        [System.Xml.Serialization.XmlEnumAttribute("0811072")]
        Item0811072,

        [System.Xml.Serialization.XmlEnumAttribute("0811082")]
        Item0811082,

        [System.Xml.Serialization.XmlEnumAttribute("0811092")]
        Item0811092,

        [System.Xml.Serialization.XmlEnumAttribute("0811102")]
        Item0811102,

        [System.Xml.Serialization.XmlEnumAttribute("0812013")]
        Item0812013,

        [System.Xml.Serialization.XmlEnumAttribute("0812023")]
        Item0812023,

        [System.Xml.Serialization.XmlEnumAttribute("0812033")]
        Item0812033,

        [System.Xml.Serialization.XmlEnumAttribute("0861011")]
        Item0861011,

        [System.Xml.Serialization.XmlEnumAttribute("0862011")]
        Item0862011,

        [System.Xml.Serialization.XmlEnumAttribute("1001011")]
        Item1001011,

        [System.Xml.Serialization.XmlEnumAttribute("1001022")]
        Item1001022,

        [System.Xml.Serialization.XmlEnumAttribute("1001032")]
        Item1001032,

        [System.Xml.Serialization.XmlEnumAttribute("1001042")]
        Item1001042,

        [System.Xml.Serialization.XmlEnumAttribute("1001052")]
        Item1001052,

        [System.Xml.Serialization.XmlEnumAttribute("1001062")]
        Item1001062,

        [System.Xml.Serialization.XmlEnumAttribute("1001072")]
        Item1001072,

        [System.Xml.Serialization.XmlEnumAttribute("1001083")]
        Item1001083,

        [System.Xml.Serialization.XmlEnumAttribute("1002011")]
        Item1002011,

        [System.Xml.Serialization.XmlEnumAttribute("1002022")]
        Item1002022,

        [System.Xml.Serialization.XmlEnumAttribute("1002032")]
        Item1002032,

        [System.Xml.Serialization.XmlEnumAttribute("1002043")]
        Item1002043,

        [System.Xml.Serialization.XmlEnumAttribute("1002052")]
        Item1002052,

        [System.Xml.Serialization.XmlEnumAttribute("1002062")]
        Item1002062,

        [System.Xml.Serialization.XmlEnumAttribute("1002072")]
        Item1002072,

        [System.Xml.Serialization.XmlEnumAttribute("1002082")]
        Item1002082,

        [System.Xml.Serialization.XmlEnumAttribute("1002092")]
        Item1002092,

        [System.Xml.Serialization.XmlEnumAttribute("1002102")]
        Item1002102,

        [System.Xml.Serialization.XmlEnumAttribute("1002113")]
        Item1002113,

        [System.Xml.Serialization.XmlEnumAttribute("1003012")]
        Item1003012,

        [System.Xml.Serialization.XmlEnumAttribute("1003023")]
        Item1003023,

        [System.Xml.Serialization.XmlEnumAttribute("1003032")]
        Item1003032,

        [System.Xml.Serialization.XmlEnumAttribute("1003042")]
        Item1003042,

        [System.Xml.Serialization.XmlEnumAttribute("1003052")]
        Item1003052,

        [System.Xml.Serialization.XmlEnumAttribute("1004011")]
        Item1004011,

        [System.Xml.Serialization.XmlEnumAttribute("1004022")]
        Item1004022,

        [System.Xml.Serialization.XmlEnumAttribute("1004032")]
        Item1004032,

        [System.Xml.Serialization.XmlEnumAttribute("1004042")]
        Item1004042,

        [System.Xml.Serialization.XmlEnumAttribute("1004052")]
        Item1004052,

        [System.Xml.Serialization.XmlEnumAttribute("1004062")]
        Item1004062,

        [System.Xml.Serialization.XmlEnumAttribute("1004072")]
        Item1004072,

        [System.Xml.Serialization.XmlEnumAttribute("1004082")]
        Item1004082,

        [System.Xml.Serialization.XmlEnumAttribute("1005011")]
        Item1005011,

        [System.Xml.Serialization.XmlEnumAttribute("1005022")]
        Item1005022,

        [System.Xml.Serialization.XmlEnumAttribute("1005032")]
        Item1005032,

        [System.Xml.Serialization.XmlEnumAttribute("1005042")]
        Item1005042,

        [System.Xml.Serialization.XmlEnumAttribute("1005052")]
        Item1005052,

        [System.Xml.Serialization.XmlEnumAttribute("1005062")]
        Item1005062,

        [System.Xml.Serialization.XmlEnumAttribute("1005072")]
        Item1005072,

        [System.Xml.Serialization.XmlEnumAttribute("1005082")]
        Item1005082,

        [System.Xml.Serialization.XmlEnumAttribute("1005092")]
        Item1005092,

        [System.Xml.Serialization.XmlEnumAttribute("1005102")]
        Item1005102,

        [System.Xml.Serialization.XmlEnumAttribute("1006022")]
        Item1006022,

        [System.Xml.Serialization.XmlEnumAttribute("1006032")]
        Item1006032,

        [System.Xml.Serialization.XmlEnumAttribute("1006073")]
        Item1006073,

        [System.Xml.Serialization.XmlEnumAttribute("1006082")]
        Item1006082,

        [System.Xml.Serialization.XmlEnumAttribute("1006103")]
        Item1006103,

        [System.Xml.Serialization.XmlEnumAttribute("1006113")]
        Item1006113,

        [System.Xml.Serialization.XmlEnumAttribute("1007012")]
        Item1007012,

        [System.Xml.Serialization.XmlEnumAttribute("1007023")]
        Item1007023,

        [System.Xml.Serialization.XmlEnumAttribute("1007032")]
        Item1007032,

        [System.Xml.Serialization.XmlEnumAttribute("1007043")]
        Item1007043,

        [System.Xml.Serialization.XmlEnumAttribute("1007052")]
        Item1007052,

        [System.Xml.Serialization.XmlEnumAttribute("1007062")]
        Item1007062,

        [System.Xml.Serialization.XmlEnumAttribute("1007072")]
        Item1007072,

        [System.Xml.Serialization.XmlEnumAttribute("1007082")]
        Item1007082,

        [System.Xml.Serialization.XmlEnumAttribute("1008011")]
        Item1008011,

        [System.Xml.Serialization.XmlEnumAttribute("1008021")]
        Item1008021,

        [System.Xml.Serialization.XmlEnumAttribute("1008032")]
        Item1008032,

        [System.Xml.Serialization.XmlEnumAttribute("1008042")]
        Item1008042,

        [System.Xml.Serialization.XmlEnumAttribute("1008052")]
        Item1008052,

        [System.Xml.Serialization.XmlEnumAttribute("1008062")]
        Item1008062,

        [System.Xml.Serialization.XmlEnumAttribute("1008072")]
        Item1008072,

        [System.Xml.Serialization.XmlEnumAttribute("1009013")]
        Item1009013,

        [System.Xml.Serialization.XmlEnumAttribute("1009022")]
        Item1009022,

        [System.Xml.Serialization.XmlEnumAttribute("1009032")]
        Item1009032,

        [System.Xml.Serialization.XmlEnumAttribute("1009043")]
        Item1009043,

        [System.Xml.Serialization.XmlEnumAttribute("1009052")]
        Item1009052,

        [System.Xml.Serialization.XmlEnumAttribute("1009062")]
        Item1009062,

        [System.Xml.Serialization.XmlEnumAttribute("1009072")]
        Item1009072,

        [System.Xml.Serialization.XmlEnumAttribute("1009082")]
        Item1009082,

        [System.Xml.Serialization.XmlEnumAttribute("1010012")]
        Item1010012,

        [System.Xml.Serialization.XmlEnumAttribute("1010022")]
        Item1010022,

        [System.Xml.Serialization.XmlEnumAttribute("1010032")]
        Item1010032,

        [System.Xml.Serialization.XmlEnumAttribute("1010042")]
        Item1010042,

        [System.Xml.Serialization.XmlEnumAttribute("1010052")]
        Item1010052,

        [System.Xml.Serialization.XmlEnumAttribute("1010062")]
        Item1010062,

        [System.Xml.Serialization.XmlEnumAttribute("1010072")]
        Item1010072,

        [System.Xml.Serialization.XmlEnumAttribute("1010082")]
        Item1010082,

        [System.Xml.Serialization.XmlEnumAttribute("1010093")]
        Item1010093,

        [System.Xml.Serialization.XmlEnumAttribute("1010102")]
        Item1010102,

        [System.Xml.Serialization.XmlEnumAttribute("1010113")]
        Item1010113,

        [System.Xml.Serialization.XmlEnumAttribute("1011012")]
        Item1011012,

        [System.Xml.Serialization.XmlEnumAttribute("1011022")]
        Item1011022,

        [System.Xml.Serialization.XmlEnumAttribute("1011033")]
        Item1011033,

        [System.Xml.Serialization.XmlEnumAttribute("1011043")]
        Item1011043,

        [System.Xml.Serialization.XmlEnumAttribute("1011052")]
        Item1011052,

        [System.Xml.Serialization.XmlEnumAttribute("1011062")]
        Item1011062,

        [System.Xml.Serialization.XmlEnumAttribute("1012011")]
        Item1012011,

        [System.Xml.Serialization.XmlEnumAttribute("1012022")]
        Item1012022,

        [System.Xml.Serialization.XmlEnumAttribute("1012032")]
        Item1012032,

        [System.Xml.Serialization.XmlEnumAttribute("1012042")]
        Item1012042,

        [System.Xml.Serialization.XmlEnumAttribute("1012053")]
        Item1012053,

        [System.Xml.Serialization.XmlEnumAttribute("1012062")]
        Item1012062,

        [System.Xml.Serialization.XmlEnumAttribute("1012072")]
        Item1012072,

        [System.Xml.Serialization.XmlEnumAttribute("1012082")]
        Item1012082,

        [System.Xml.Serialization.XmlEnumAttribute("1012092")]
        Item1012092,

        [System.Xml.Serialization.XmlEnumAttribute("1012102")]
        Item1012102,

        [System.Xml.Serialization.XmlEnumAttribute("1012113")]
        Item1012113,

        [System.Xml.Serialization.XmlEnumAttribute("1012122")]
        Item1012122,

        [System.Xml.Serialization.XmlEnumAttribute("1012132")]
        Item1012132,

        [System.Xml.Serialization.XmlEnumAttribute("1012142")]
        Item1012142,

        [System.Xml.Serialization.XmlEnumAttribute("1013011")]
        Item1013011,

        [System.Xml.Serialization.XmlEnumAttribute("1013023")]
        Item1013023,

        [System.Xml.Serialization.XmlEnumAttribute("1013032")]
        Item1013032,

        [System.Xml.Serialization.XmlEnumAttribute("1013042")]
        Item1013042,

        [System.Xml.Serialization.XmlEnumAttribute("1013052")]
        Item1013052,

        [System.Xml.Serialization.XmlEnumAttribute("1013062")]
        Item1013062,

        [System.Xml.Serialization.XmlEnumAttribute("1014011")]
        Item1014011,

        [System.Xml.Serialization.XmlEnumAttribute("1014023")]
        Item1014023,

        [System.Xml.Serialization.XmlEnumAttribute("1014032")]
        Item1014032,

        [System.Xml.Serialization.XmlEnumAttribute("1014042")]
        Item1014042,

        [System.Xml.Serialization.XmlEnumAttribute("1014052")]
        Item1014052,

        [System.Xml.Serialization.XmlEnumAttribute("1014062")]
        Item1014062,

        [System.Xml.Serialization.XmlEnumAttribute("1014072")]
        Item1014072,

        [System.Xml.Serialization.XmlEnumAttribute("1014082")]
        Item1014082,

        [System.Xml.Serialization.XmlEnumAttribute("1014093")]
        Item1014093,

        [System.Xml.Serialization.XmlEnumAttribute("1014102")]
        Item1014102,

        [System.Xml.Serialization.XmlEnumAttribute("1014113")]
        Item1014113,

        [System.Xml.Serialization.XmlEnumAttribute("1015012")]
        Item1015012,

        [System.Xml.Serialization.XmlEnumAttribute("1015022")]
        Item1015022,

        [System.Xml.Serialization.XmlEnumAttribute("1015032")]
        Item1015032,

        [System.Xml.Serialization.XmlEnumAttribute("1015042")]
        Item1015042,

        [System.Xml.Serialization.XmlEnumAttribute("1015052")]
        Item1015052,

        [System.Xml.Serialization.XmlEnumAttribute("1015062")]
        Item1015062,

        [System.Xml.Serialization.XmlEnumAttribute("1015072")]
        Item1015072,

        [System.Xml.Serialization.XmlEnumAttribute("1015082")]
        Item1015082,

        [System.Xml.Serialization.XmlEnumAttribute("1015092")]
        Item1015092,

        [System.Xml.Serialization.XmlEnumAttribute("1016011")]
        Item1016011,

        [System.Xml.Serialization.XmlEnumAttribute("1016022")]
        Item1016022,

        [System.Xml.Serialization.XmlEnumAttribute("1016032")]
        Item1016032,

        [System.Xml.Serialization.XmlEnumAttribute("1016042")]
        Item1016042,

        [System.Xml.Serialization.XmlEnumAttribute("1016052")]
        Item1016052,

        [System.Xml.Serialization.XmlEnumAttribute("1016062")]
        Item1016062,

        [System.Xml.Serialization.XmlEnumAttribute("1016072")]
        Item1016072,

        [System.Xml.Serialization.XmlEnumAttribute("1016082")]
        Item1016082,

        [System.Xml.Serialization.XmlEnumAttribute("1016092")]
        Item1016092,

        [System.Xml.Serialization.XmlEnumAttribute("1016102")]
        Item1016102,

        [System.Xml.Serialization.XmlEnumAttribute("1016112")]
        Item1016112,

        [System.Xml.Serialization.XmlEnumAttribute("1017012")]
        Item1017012,

        [System.Xml.Serialization.XmlEnumAttribute("1017022")]
        Item1017022,

        [System.Xml.Serialization.XmlEnumAttribute("1017032")]
        Item1017032,

        [System.Xml.Serialization.XmlEnumAttribute("1017042")]
        Item1017042,

        [System.Xml.Serialization.XmlEnumAttribute("1017052")]
        Item1017052,

        [System.Xml.Serialization.XmlEnumAttribute("1017062")]
        Item1017062,

        [System.Xml.Serialization.XmlEnumAttribute("1017072")]
        Item1017072,

        [System.Xml.Serialization.XmlEnumAttribute("1017082")]
        Item1017082,

        [System.Xml.Serialization.XmlEnumAttribute("1017093")]
        Item1017093,

        [System.Xml.Serialization.XmlEnumAttribute("1017102")]
        Item1017102,

        [System.Xml.Serialization.XmlEnumAttribute("1018012")]
        Item1018012,

        [System.Xml.Serialization.XmlEnumAttribute("1018022")]
        Item1018022,

        [System.Xml.Serialization.XmlEnumAttribute("1018032")]
        Item1018032,

        [System.Xml.Serialization.XmlEnumAttribute("1018042")]
        Item1018042,

        [System.Xml.Serialization.XmlEnumAttribute("1018052")]
        Item1018052,

        [System.Xml.Serialization.XmlEnumAttribute("1018062")]
        Item1018062,

        [System.Xml.Serialization.XmlEnumAttribute("1018073")]
        Item1018073,

        [System.Xml.Serialization.XmlEnumAttribute("1019011")]
        Item1019011,

        [System.Xml.Serialization.XmlEnumAttribute("1019023")]
        Item1019023,

        [System.Xml.Serialization.XmlEnumAttribute("1019032")]
        Item1019032,

        [System.Xml.Serialization.XmlEnumAttribute("1019042")]
        Item1019042,

        [System.Xml.Serialization.XmlEnumAttribute("1020011")]
        Item1020011,

        [System.Xml.Serialization.XmlEnumAttribute("1020021")]
        Item1020021,

        [System.Xml.Serialization.XmlEnumAttribute("1020031")]
        Item1020031,

        [System.Xml.Serialization.XmlEnumAttribute("1020043")]
        Item1020043,

        [System.Xml.Serialization.XmlEnumAttribute("1020052")]
        Item1020052,

        [System.Xml.Serialization.XmlEnumAttribute("1020062")]
        Item1020062,

        [System.Xml.Serialization.XmlEnumAttribute("1020072")]
        Item1020072,

        [System.Xml.Serialization.XmlEnumAttribute("1020083")]
        Item1020083,

        [System.Xml.Serialization.XmlEnumAttribute("1020092")]
        Item1020092,

        [System.Xml.Serialization.XmlEnumAttribute("1021011")]
        Item1021011,

        [System.Xml.Serialization.XmlEnumAttribute("1021022")]
        Item1021022,

        [System.Xml.Serialization.XmlEnumAttribute("1021032")]
        Item1021032,

        [System.Xml.Serialization.XmlEnumAttribute("1021042")]
        Item1021042,

        [System.Xml.Serialization.XmlEnumAttribute("1021052")]
        Item1021052,

        [System.Xml.Serialization.XmlEnumAttribute("1061011")]
        Item1061011,

        [System.Xml.Serialization.XmlEnumAttribute("1062011")]
        Item1062011,

        [System.Xml.Serialization.XmlEnumAttribute("1063011")]
        Item1063011,

        [System.Xml.Serialization.XmlEnumAttribute("1201011")]
        Item1201011,

        [System.Xml.Serialization.XmlEnumAttribute("1201022")]
        Item1201022,

        [System.Xml.Serialization.XmlEnumAttribute("1201032")]
        Item1201032,

        [System.Xml.Serialization.XmlEnumAttribute("1201042")]
        Item1201042,

        [System.Xml.Serialization.XmlEnumAttribute("1201052")]
        Item1201052,

        [System.Xml.Serialization.XmlEnumAttribute("1201063")]
        Item1201063,

        [System.Xml.Serialization.XmlEnumAttribute("1201072")]
        Item1201072,

        [System.Xml.Serialization.XmlEnumAttribute("1201082")]
        Item1201082,

        [System.Xml.Serialization.XmlEnumAttribute("1201092")]
        Item1201092,

        [System.Xml.Serialization.XmlEnumAttribute("1202012")]
        Item1202012,

        [System.Xml.Serialization.XmlEnumAttribute("1202023")]
        Item1202023,

        [System.Xml.Serialization.XmlEnumAttribute("1202033")]
        Item1202033,

        [System.Xml.Serialization.XmlEnumAttribute("1202042")]
        Item1202042,

        [System.Xml.Serialization.XmlEnumAttribute("1202052")]
        Item1202052,

        [System.Xml.Serialization.XmlEnumAttribute("1202062")]
        Item1202062,

        [System.Xml.Serialization.XmlEnumAttribute("1202072")]
        Item1202072,

        [System.Xml.Serialization.XmlEnumAttribute("1203013")]
        Item1203013,

        [System.Xml.Serialization.XmlEnumAttribute("1203022")]
        Item1203022,

        [System.Xml.Serialization.XmlEnumAttribute("1203033")]
        Item1203033,

        [System.Xml.Serialization.XmlEnumAttribute("1203043")]
        Item1203043,

        [System.Xml.Serialization.XmlEnumAttribute("1203053")]
        Item1203053,

        [System.Xml.Serialization.XmlEnumAttribute("1204012")]
        Item1204012,

        [System.Xml.Serialization.XmlEnumAttribute("1204023")]
        Item1204023,

        [System.Xml.Serialization.XmlEnumAttribute("1204032")]
        Item1204032,

        [System.Xml.Serialization.XmlEnumAttribute("1204042")]
        Item1204042,

        [System.Xml.Serialization.XmlEnumAttribute("1204052")]
        Item1204052,

        [System.Xml.Serialization.XmlEnumAttribute("1204062")]
        Item1204062,

        [System.Xml.Serialization.XmlEnumAttribute("1204073")]
        Item1204073,

        [System.Xml.Serialization.XmlEnumAttribute("1205011")]
        Item1205011,

        [System.Xml.Serialization.XmlEnumAttribute("1205023")]
        Item1205023,

        [System.Xml.Serialization.XmlEnumAttribute("1205033")]
        Item1205033,

        [System.Xml.Serialization.XmlEnumAttribute("1205042")]
        Item1205042,

        [System.Xml.Serialization.XmlEnumAttribute("1205052")]
        Item1205052,

        [System.Xml.Serialization.XmlEnumAttribute("1205062")]
        Item1205062,

        [System.Xml.Serialization.XmlEnumAttribute("1205072")]
        Item1205072,

        [System.Xml.Serialization.XmlEnumAttribute("1205082")]
        Item1205082,

        [System.Xml.Serialization.XmlEnumAttribute("1205092")]
        Item1205092,

        [System.Xml.Serialization.XmlEnumAttribute("1205102")]
        Item1205102,

        [System.Xml.Serialization.XmlEnumAttribute("1206012")]
        Item1206012,

        [System.Xml.Serialization.XmlEnumAttribute("1206022")]
        Item1206022,

        [System.Xml.Serialization.XmlEnumAttribute("1206032")]
        Item1206032,

        [System.Xml.Serialization.XmlEnumAttribute("1206042")]
        Item1206042,

        [System.Xml.Serialization.XmlEnumAttribute("1206052")]
        Item1206052,

        [System.Xml.Serialization.XmlEnumAttribute("1206063")]
        Item1206063,

        [System.Xml.Serialization.XmlEnumAttribute("1206072")]
        Item1206072,

        [System.Xml.Serialization.XmlEnumAttribute("1206082")]
        Item1206082,

        [System.Xml.Serialization.XmlEnumAttribute("1206092")]
        Item1206092,

        [System.Xml.Serialization.XmlEnumAttribute("1206103")]
        Item1206103,

        [System.Xml.Serialization.XmlEnumAttribute("1206113")]
        Item1206113,

        [System.Xml.Serialization.XmlEnumAttribute("1206123")]
        Item1206123,

        [System.Xml.Serialization.XmlEnumAttribute("1206132")]
        Item1206132,

        [System.Xml.Serialization.XmlEnumAttribute("1206143")]
        Item1206143,

        [System.Xml.Serialization.XmlEnumAttribute("1206152")]
        Item1206152,

        [System.Xml.Serialization.XmlEnumAttribute("1206162")]
        Item1206162,

        [System.Xml.Serialization.XmlEnumAttribute("1206172")]
        Item1206172,

        [System.Xml.Serialization.XmlEnumAttribute("1207011")]
        Item1207011,

        [System.Xml.Serialization.XmlEnumAttribute("1207021")]
        Item1207021,

        [System.Xml.Serialization.XmlEnumAttribute("1207032")]
        Item1207032,

        [System.Xml.Serialization.XmlEnumAttribute("1207042")]
        Item1207042,

        [System.Xml.Serialization.XmlEnumAttribute("1207052")]
        Item1207052,

        [System.Xml.Serialization.XmlEnumAttribute("1207062")]
        Item1207062,

        [System.Xml.Serialization.XmlEnumAttribute("1207072")]
        Item1207072,

        [System.Xml.Serialization.XmlEnumAttribute("1207082")]
        Item1207082,

        [System.Xml.Serialization.XmlEnumAttribute("1207092")]
        Item1207092,

        [System.Xml.Serialization.XmlEnumAttribute("1207102")]
        Item1207102,

        [System.Xml.Serialization.XmlEnumAttribute("1207112")]
        Item1207112,

        [System.Xml.Serialization.XmlEnumAttribute("1207122")]
        Item1207122,

        [System.Xml.Serialization.XmlEnumAttribute("1208012")]
        Item1208012,

        [System.Xml.Serialization.XmlEnumAttribute("1208022")]
        Item1208022,

        [System.Xml.Serialization.XmlEnumAttribute("1208032")]
        Item1208032,

        [System.Xml.Serialization.XmlEnumAttribute("1208042")]
        Item1208042,

        [System.Xml.Serialization.XmlEnumAttribute("1208053")]
        Item1208053,

        [System.Xml.Serialization.XmlEnumAttribute("1208062")]
        Item1208062,

        [System.Xml.Serialization.XmlEnumAttribute("1208072")]
        Item1208072,

        [System.Xml.Serialization.XmlEnumAttribute("1209013")]
        Item1209013,

        [System.Xml.Serialization.XmlEnumAttribute("1209022")]
        Item1209022,

        [System.Xml.Serialization.XmlEnumAttribute("1209033")]
        Item1209033,

        [System.Xml.Serialization.XmlEnumAttribute("1209042")]
        Item1209042,

        [System.Xml.Serialization.XmlEnumAttribute("1209052")]
        Item1209052,

        [System.Xml.Serialization.XmlEnumAttribute("1209062")]
        Item1209062,

        [System.Xml.Serialization.XmlEnumAttribute("1209073")]
        Item1209073,

        [System.Xml.Serialization.XmlEnumAttribute("1209082")]
        Item1209082,

        [System.Xml.Serialization.XmlEnumAttribute("1209092")]
        Item1209092,

        [System.Xml.Serialization.XmlEnumAttribute("1210011")]
        Item1210011,

        [System.Xml.Serialization.XmlEnumAttribute("1210022")]
        Item1210022,

        [System.Xml.Serialization.XmlEnumAttribute("1210032")]
        Item1210032,

        [System.Xml.Serialization.XmlEnumAttribute("1210042")]
        Item1210042,

        [System.Xml.Serialization.XmlEnumAttribute("1210052")]
        Item1210052,

        [System.Xml.Serialization.XmlEnumAttribute("1210062")]
        Item1210062,

        [System.Xml.Serialization.XmlEnumAttribute("1210073")]
        Item1210073,

        [System.Xml.Serialization.XmlEnumAttribute("1210082")]
        Item1210082,

        [System.Xml.Serialization.XmlEnumAttribute("1210092")]
        Item1210092,

        [System.Xml.Serialization.XmlEnumAttribute("1210102")]
        Item1210102,

        [System.Xml.Serialization.XmlEnumAttribute("1210113")]
        Item1210113,

        [System.Xml.Serialization.XmlEnumAttribute("1210122")]
        Item1210122,

        [System.Xml.Serialization.XmlEnumAttribute("1210133")]
        Item1210133,

        [System.Xml.Serialization.XmlEnumAttribute("1210142")]
        Item1210142,

        [System.Xml.Serialization.XmlEnumAttribute("1210152")]
        Item1210152,

        [System.Xml.Serialization.XmlEnumAttribute("1210163")]
        Item1210163,

        [System.Xml.Serialization.XmlEnumAttribute("1211011")]
        Item1211011,

        [System.Xml.Serialization.XmlEnumAttribute("1211023")]
        Item1211023,

        [System.Xml.Serialization.XmlEnumAttribute("1211032")]
        Item1211032,

        [System.Xml.Serialization.XmlEnumAttribute("1211042")]
        Item1211042,

        [System.Xml.Serialization.XmlEnumAttribute("1211052")]
        Item1211052,

        [System.Xml.Serialization.XmlEnumAttribute("1211062")]
        Item1211062,

        [System.Xml.Serialization.XmlEnumAttribute("1211072")]
        Item1211072,

        [System.Xml.Serialization.XmlEnumAttribute("1211082")]
        Item1211082,

        [System.Xml.Serialization.XmlEnumAttribute("1211092")]
        Item1211092,

        [System.Xml.Serialization.XmlEnumAttribute("1211102")]
        Item1211102,

        [System.Xml.Serialization.XmlEnumAttribute("1211112")]
        Item1211112,

        [System.Xml.Serialization.XmlEnumAttribute("1211123")]
        Item1211123,

        [System.Xml.Serialization.XmlEnumAttribute("1211132")]
        Item1211132,

        [System.Xml.Serialization.XmlEnumAttribute("1211142")]
        Item1211142,

        [System.Xml.Serialization.XmlEnumAttribute("1212011")]
        Item1212011,

        [System.Xml.Serialization.XmlEnumAttribute("1212032")]
        Item1212032,

        [System.Xml.Serialization.XmlEnumAttribute("1212042")]
        Item1212042,

        [System.Xml.Serialization.XmlEnumAttribute("1212053")]
        Item1212053,

        [System.Xml.Serialization.XmlEnumAttribute("1212062")]
        Item1212062,

        [System.Xml.Serialization.XmlEnumAttribute("1212073")]
        Item1212073,

        [System.Xml.Serialization.XmlEnumAttribute("1213011")]
        Item1213011,

        [System.Xml.Serialization.XmlEnumAttribute("1213023")]
        Item1213023,

        [System.Xml.Serialization.XmlEnumAttribute("1213033")]
        Item1213033,

        [System.Xml.Serialization.XmlEnumAttribute("1213043")]
        Item1213043,

        [System.Xml.Serialization.XmlEnumAttribute("1213052")]
        Item1213052,

        [System.Xml.Serialization.XmlEnumAttribute("1213062")]
        Item1213062,

        [System.Xml.Serialization.XmlEnumAttribute("1213072")]
        Item1213072,

        [System.Xml.Serialization.XmlEnumAttribute("1213082")]
        Item1213082,

        [System.Xml.Serialization.XmlEnumAttribute("1213093")]
        Item1213093,

        [System.Xml.Serialization.XmlEnumAttribute("1214012")]
        Item1214012,

        [System.Xml.Serialization.XmlEnumAttribute("1214022")]
        Item1214022,

        [System.Xml.Serialization.XmlEnumAttribute("1214033")]
        Item1214033,

        [System.Xml.Serialization.XmlEnumAttribute("1214042")]
        Item1214042,

        [System.Xml.Serialization.XmlEnumAttribute("1214053")]
        Item1214053,

        [System.Xml.Serialization.XmlEnumAttribute("1214062")]
        Item1214062,

        [System.Xml.Serialization.XmlEnumAttribute("1215011")]
        Item1215011,

        [System.Xml.Serialization.XmlEnumAttribute("1215021")]
        Item1215021,

        [System.Xml.Serialization.XmlEnumAttribute("1215032")]
        Item1215032,

        [System.Xml.Serialization.XmlEnumAttribute("1215042")]
        Item1215042,

        [System.Xml.Serialization.XmlEnumAttribute("1215052")]
        Item1215052,

        [System.Xml.Serialization.XmlEnumAttribute("1215063")]
        Item1215063,

        [System.Xml.Serialization.XmlEnumAttribute("1215072")]
        Item1215072,

        [System.Xml.Serialization.XmlEnumAttribute("1215082")]
        Item1215082,

        [System.Xml.Serialization.XmlEnumAttribute("1215092")]
        Item1215092,

        [System.Xml.Serialization.XmlEnumAttribute("1216013")]
        Item1216013,

        [System.Xml.Serialization.XmlEnumAttribute("1216022")]
        Item1216022,

        [System.Xml.Serialization.XmlEnumAttribute("1216032")]
        Item1216032,

        [System.Xml.Serialization.XmlEnumAttribute("1216042")]
        Item1216042,

        [System.Xml.Serialization.XmlEnumAttribute("1216053")]
        Item1216053,

        [System.Xml.Serialization.XmlEnumAttribute("1216063")]
        Item1216063,

        [System.Xml.Serialization.XmlEnumAttribute("1216072")]
        Item1216072,

        [System.Xml.Serialization.XmlEnumAttribute("1216082")]
        Item1216082,

        [System.Xml.Serialization.XmlEnumAttribute("1216092")]
        Item1216092,

        [System.Xml.Serialization.XmlEnumAttribute("1216103")]
        Item1216103,

        [System.Xml.Serialization.XmlEnumAttribute("1216112")]
        Item1216112,

        [System.Xml.Serialization.XmlEnumAttribute("1216122")]
        Item1216122,

        [System.Xml.Serialization.XmlEnumAttribute("1216133")]
        Item1216133,

        [System.Xml.Serialization.XmlEnumAttribute("1216143")]
        Item1216143,

        [System.Xml.Serialization.XmlEnumAttribute("1216153")]
        Item1216153,

        [System.Xml.Serialization.XmlEnumAttribute("1216162")]
        Item1216162,

        [System.Xml.Serialization.XmlEnumAttribute("1217011")]
        Item1217011,

        [System.Xml.Serialization.XmlEnumAttribute("1217022")]
        Item1217022,

        [System.Xml.Serialization.XmlEnumAttribute("1217032")]
        Item1217032,

        [System.Xml.Serialization.XmlEnumAttribute("1217042")]
        Item1217042,

        [System.Xml.Serialization.XmlEnumAttribute("1217052")]
        Item1217052,

        [System.Xml.Serialization.XmlEnumAttribute("1218013")]
        Item1218013,

        [System.Xml.Serialization.XmlEnumAttribute("1218022")]
        Item1218022,

        [System.Xml.Serialization.XmlEnumAttribute("1218033")]
        Item1218033,

        [System.Xml.Serialization.XmlEnumAttribute("1218042")]
        Item1218042,

        [System.Xml.Serialization.XmlEnumAttribute("1218052")]
        Item1218052,

        [System.Xml.Serialization.XmlEnumAttribute("1218062")]
        Item1218062,

        [System.Xml.Serialization.XmlEnumAttribute("1218072")]
        Item1218072,

        [System.Xml.Serialization.XmlEnumAttribute("1218082")]
        Item1218082,

        [System.Xml.Serialization.XmlEnumAttribute("1218093")]
        Item1218093,

        [System.Xml.Serialization.XmlEnumAttribute("1218102")]
        Item1218102,

        [System.Xml.Serialization.XmlEnumAttribute("1219012")]
        Item1219012,

        [System.Xml.Serialization.XmlEnumAttribute("1219022")]
        Item1219022,

        [System.Xml.Serialization.XmlEnumAttribute("1219032")]
        Item1219032,

        [System.Xml.Serialization.XmlEnumAttribute("1219043")]
        Item1219043,

        [System.Xml.Serialization.XmlEnumAttribute("1219053")]
        Item1219053,

        [System.Xml.Serialization.XmlEnumAttribute("1261011")]
        Item1261011,

        [System.Xml.Serialization.XmlEnumAttribute("1262011")]
        Item1262011,

        [System.Xml.Serialization.XmlEnumAttribute("1263011")]
        Item1263011,

        [System.Xml.Serialization.XmlEnumAttribute("1401013")]
        Item1401013,

        [System.Xml.Serialization.XmlEnumAttribute("1401022")]
        Item1401022,

        [System.Xml.Serialization.XmlEnumAttribute("1401032")]
        Item1401032,

        [System.Xml.Serialization.XmlEnumAttribute("1401042")]
        Item1401042,

        [System.Xml.Serialization.XmlEnumAttribute("1401052")]
        Item1401052,

        [System.Xml.Serialization.XmlEnumAttribute("1401063")]
        Item1401063,

        [System.Xml.Serialization.XmlEnumAttribute("1402011")]
        Item1402011,

        [System.Xml.Serialization.XmlEnumAttribute("1402022")]
        Item1402022,

        [System.Xml.Serialization.XmlEnumAttribute("1402033")]
        Item1402033,

        [System.Xml.Serialization.XmlEnumAttribute("1402042")]
        Item1402042,

        [System.Xml.Serialization.XmlEnumAttribute("1402052")]
        Item1402052,

        [System.Xml.Serialization.XmlEnumAttribute("1402062")]
        Item1402062,

        [System.Xml.Serialization.XmlEnumAttribute("1402072")]
        Item1402072,

        [System.Xml.Serialization.XmlEnumAttribute("1402082")]
        Item1402082,

        [System.Xml.Serialization.XmlEnumAttribute("1402092")]
        Item1402092,

        [System.Xml.Serialization.XmlEnumAttribute("1403011")]
        Item1403011,

        [System.Xml.Serialization.XmlEnumAttribute("1403021")]
        Item1403021,

        [System.Xml.Serialization.XmlEnumAttribute("1403032")]
        Item1403032,

        [System.Xml.Serialization.XmlEnumAttribute("1403042")]
        Item1403042,

        [System.Xml.Serialization.XmlEnumAttribute("1403052")]
        Item1403052,

        [System.Xml.Serialization.XmlEnumAttribute("1403062")]
        Item1403062,

        [System.Xml.Serialization.XmlEnumAttribute("1403072")]
        Item1403072,

        [System.Xml.Serialization.XmlEnumAttribute("1403082")]
        Item1403082,

        [System.Xml.Serialization.XmlEnumAttribute("1403092")]
        Item1403092,

        [System.Xml.Serialization.XmlEnumAttribute("1403103")]
        Item1403103,

        [System.Xml.Serialization.XmlEnumAttribute("1403112")]
        Item1403112,

        [System.Xml.Serialization.XmlEnumAttribute("1403122")]
        Item1403122,

        [System.Xml.Serialization.XmlEnumAttribute("1403132")]
        Item1403132,

        [System.Xml.Serialization.XmlEnumAttribute("1403143")]
        Item1403143,

        [System.Xml.Serialization.XmlEnumAttribute("1404011")]
        Item1404011,

        [System.Xml.Serialization.XmlEnumAttribute("1404022")]
        Item1404022,

        [System.Xml.Serialization.XmlEnumAttribute("1404032")]
        Item1404032,

        [System.Xml.Serialization.XmlEnumAttribute("1404042")]
        Item1404042,

        [System.Xml.Serialization.XmlEnumAttribute("1404052")]
        Item1404052,

        [System.Xml.Serialization.XmlEnumAttribute("1405011")]
        Item1405011,

        [System.Xml.Serialization.XmlEnumAttribute("1405021")]
        Item1405021,

        [System.Xml.Serialization.XmlEnumAttribute("1405032")]
        Item1405032,

        [System.Xml.Serialization.XmlEnumAttribute("1405043")]
        Item1405043,

        [System.Xml.Serialization.XmlEnumAttribute("1405052")]
        Item1405052,

        [System.Xml.Serialization.XmlEnumAttribute("1405062")]
        Item1405062,

        [System.Xml.Serialization.XmlEnumAttribute("1406012")]
        Item1406012,

        [System.Xml.Serialization.XmlEnumAttribute("1406022")]
        Item1406022,

        [System.Xml.Serialization.XmlEnumAttribute("1406032")]
        Item1406032,

        [System.Xml.Serialization.XmlEnumAttribute("1406042")]
        Item1406042,

        [System.Xml.Serialization.XmlEnumAttribute("1406053")]
        Item1406053,

        [System.Xml.Serialization.XmlEnumAttribute("1406062")]
        Item1406062,

        [System.Xml.Serialization.XmlEnumAttribute("1406073")]
        Item1406073,

        [System.Xml.Serialization.XmlEnumAttribute("1406083")]
        Item1406083,

        [System.Xml.Serialization.XmlEnumAttribute("1406092")]
        Item1406092,

        [System.Xml.Serialization.XmlEnumAttribute("1406113")]
        Item1406113,

        [System.Xml.Serialization.XmlEnumAttribute("1407012")]
        Item1407012,

        [System.Xml.Serialization.XmlEnumAttribute("1407022")]
        Item1407022,

        [System.Xml.Serialization.XmlEnumAttribute("1407032")]
        Item1407032,

        [System.Xml.Serialization.XmlEnumAttribute("1407042")]
        Item1407042,

        [System.Xml.Serialization.XmlEnumAttribute("1407053")]
        Item1407053,

        [System.Xml.Serialization.XmlEnumAttribute("1407062")]
        Item1407062,

        [System.Xml.Serialization.XmlEnumAttribute("1407072")]
        Item1407072,

        [System.Xml.Serialization.XmlEnumAttribute("1408011")]
        Item1408011,

        [System.Xml.Serialization.XmlEnumAttribute("1408022")]
        Item1408022,

        [System.Xml.Serialization.XmlEnumAttribute("1408032")]
        Item1408032,

        [System.Xml.Serialization.XmlEnumAttribute("1408043")]
        Item1408043,

        [System.Xml.Serialization.XmlEnumAttribute("1408052")]
        Item1408052,

        [System.Xml.Serialization.XmlEnumAttribute("1409012")]
        Item1409012,

        [System.Xml.Serialization.XmlEnumAttribute("1409022")]
        Item1409022,

        [System.Xml.Serialization.XmlEnumAttribute("1409033")]
        Item1409033,

        [System.Xml.Serialization.XmlEnumAttribute("1409042")]
        Item1409042,

        [System.Xml.Serialization.XmlEnumAttribute("1409052")]
        Item1409052,

        [System.Xml.Serialization.XmlEnumAttribute("1409062")]
        Item1409062,

        [System.Xml.Serialization.XmlEnumAttribute("1410012")]
        Item1410012,

        [System.Xml.Serialization.XmlEnumAttribute("1410023")]
        Item1410023,

        [System.Xml.Serialization.XmlEnumAttribute("1410032")]
        Item1410032,

        [System.Xml.Serialization.XmlEnumAttribute("1410042")]
        Item1410042,

        [System.Xml.Serialization.XmlEnumAttribute("1410052")]
        Item1410052,

        [System.Xml.Serialization.XmlEnumAttribute("1410062")]
        Item1410062,

        [System.Xml.Serialization.XmlEnumAttribute("1411011")]
        Item1411011,

        [System.Xml.Serialization.XmlEnumAttribute("1411022")]
        Item1411022,

        [System.Xml.Serialization.XmlEnumAttribute("1411032")]
        Item1411032,

        [System.Xml.Serialization.XmlEnumAttribute("1411042")]
        Item1411042,

        [System.Xml.Serialization.XmlEnumAttribute("1411052")]
        Item1411052,

        [System.Xml.Serialization.XmlEnumAttribute("1411062")]
        Item1411062,

        [System.Xml.Serialization.XmlEnumAttribute("1411073")]
        Item1411073,

        [System.Xml.Serialization.XmlEnumAttribute("1411082")]
        Item1411082,

        [System.Xml.Serialization.XmlEnumAttribute("1411092")]
        Item1411092,

        [System.Xml.Serialization.XmlEnumAttribute("1411102")]
        Item1411102,

        [System.Xml.Serialization.XmlEnumAttribute("1412011")]
        Item1412011,

        [System.Xml.Serialization.XmlEnumAttribute("1412042")]
        Item1412042,

        [System.Xml.Serialization.XmlEnumAttribute("1412052")]
        Item1412052,

        [System.Xml.Serialization.XmlEnumAttribute("1412062")]
        Item1412062,

        [System.Xml.Serialization.XmlEnumAttribute("1412073")]
        Item1412073,

        [System.Xml.Serialization.XmlEnumAttribute("1412082")]
        Item1412082,

        [System.Xml.Serialization.XmlEnumAttribute("1412093")]
        Item1412093,

        [System.Xml.Serialization.XmlEnumAttribute("1412102")]
        Item1412102,

        [System.Xml.Serialization.XmlEnumAttribute("1412112")]
        Item1412112,

        [System.Xml.Serialization.XmlEnumAttribute("1412123")]
        Item1412123,

        [System.Xml.Serialization.XmlEnumAttribute("1412132")]
        Item1412132,

        [System.Xml.Serialization.XmlEnumAttribute("1412142")]
        Item1412142,

        [System.Xml.Serialization.XmlEnumAttribute("1412151")]
        Item1412151,

        [System.Xml.Serialization.XmlEnumAttribute("1413011")]
        Item1413011,

        [System.Xml.Serialization.XmlEnumAttribute("1413022")]
        Item1413022,

        [System.Xml.Serialization.XmlEnumAttribute("1413032")]
        Item1413032,

        [System.Xml.Serialization.XmlEnumAttribute("1413042")]
        Item1413042,

        [System.Xml.Serialization.XmlEnumAttribute("1413052")]
        Item1413052,

        [System.Xml.Serialization.XmlEnumAttribute("1413062")]
        Item1413062,

        [System.Xml.Serialization.XmlEnumAttribute("1413072")]
        Item1413072,

        [System.Xml.Serialization.XmlEnumAttribute("1413082")]
        Item1413082,

        [System.Xml.Serialization.XmlEnumAttribute("1413092")]
        Item1413092,

        [System.Xml.Serialization.XmlEnumAttribute("1413102")]
        Item1413102,

        [System.Xml.Serialization.XmlEnumAttribute("1414011")]
        Item1414011,

        [System.Xml.Serialization.XmlEnumAttribute("1414022")]
        Item1414022,

        [System.Xml.Serialization.XmlEnumAttribute("1414032")]
        Item1414032,

        [System.Xml.Serialization.XmlEnumAttribute("1414043")]
        Item1414043,

        [System.Xml.Serialization.XmlEnumAttribute("1414052")]
        Item1414052,

        [System.Xml.Serialization.XmlEnumAttribute("1414063")]
        Item1414063,

        [System.Xml.Serialization.XmlEnumAttribute("1415012")]
        Item1415012,

        [System.Xml.Serialization.XmlEnumAttribute("1415022")]
        Item1415022,

        [System.Xml.Serialization.XmlEnumAttribute("1415032")]
        Item1415032,

        [System.Xml.Serialization.XmlEnumAttribute("1415042")]
        Item1415042,

        [System.Xml.Serialization.XmlEnumAttribute("1415052")]
        Item1415052,

        [System.Xml.Serialization.XmlEnumAttribute("1415062")]
        Item1415062,

        [System.Xml.Serialization.XmlEnumAttribute("1415072")]
        Item1415072,

        [System.Xml.Serialization.XmlEnumAttribute("1415083")]
        Item1415083,

        [System.Xml.Serialization.XmlEnumAttribute("1415092")]
        Item1415092,

        [System.Xml.Serialization.XmlEnumAttribute("1415102")]
        Item1415102,

        [System.Xml.Serialization.XmlEnumAttribute("1415112")]
        Item1415112,

        [System.Xml.Serialization.XmlEnumAttribute("1416011")]
        Item1416011,

        [System.Xml.Serialization.XmlEnumAttribute("1416022")]
        Item1416022,

        [System.Xml.Serialization.XmlEnumAttribute("1416032")]
        Item1416032,

        [System.Xml.Serialization.XmlEnumAttribute("1416043")]
        Item1416043,

        [System.Xml.Serialization.XmlEnumAttribute("1416052")]
        Item1416052,

        [System.Xml.Serialization.XmlEnumAttribute("1416062")]
        Item1416062,

        [System.Xml.Serialization.XmlEnumAttribute("1416072")]
        Item1416072,

        [System.Xml.Serialization.XmlEnumAttribute("1416082")]
        Item1416082,

        [System.Xml.Serialization.XmlEnumAttribute("1416092")]
        Item1416092,

        [System.Xml.Serialization.XmlEnumAttribute("1416102")]
        Item1416102,

        [System.Xml.Serialization.XmlEnumAttribute("1416112")]
        Item1416112,

        [System.Xml.Serialization.XmlEnumAttribute("1417011")]
        Item1417011,

        [System.Xml.Serialization.XmlEnumAttribute("1417021")]
        Item1417021,

        [System.Xml.Serialization.XmlEnumAttribute("1417032")]
        Item1417032,

        [System.Xml.Serialization.XmlEnumAttribute("1417043")]
        Item1417043,

        [System.Xml.Serialization.XmlEnumAttribute("1417052")]
        Item1417052,

        [System.Xml.Serialization.XmlEnumAttribute("1417062")]
        Item1417062,

        [System.Xml.Serialization.XmlEnumAttribute("1417072")]
        Item1417072,

        [System.Xml.Serialization.XmlEnumAttribute("1417082")]
        Item1417082,

        [System.Xml.Serialization.XmlEnumAttribute("1418013")]
        Item1418013,

        [System.Xml.Serialization.XmlEnumAttribute("1418023")]
        Item1418023,

        [System.Xml.Serialization.XmlEnumAttribute("1418032")]
        Item1418032,

        [System.Xml.Serialization.XmlEnumAttribute("1418043")]
        Item1418043,

        [System.Xml.Serialization.XmlEnumAttribute("1418052")]
        Item1418052,

        [System.Xml.Serialization.XmlEnumAttribute("1418063")]
        Item1418063,

        [System.Xml.Serialization.XmlEnumAttribute("1419012")]
        Item1419012,

        [System.Xml.Serialization.XmlEnumAttribute("1419022")]
        Item1419022,

        [System.Xml.Serialization.XmlEnumAttribute("1419032")]
        Item1419032,

        [System.Xml.Serialization.XmlEnumAttribute("1419042")]
        Item1419042,

        [System.Xml.Serialization.XmlEnumAttribute("1419053")]
        Item1419053,

        [System.Xml.Serialization.XmlEnumAttribute("1419063")]
        Item1419063,

        [System.Xml.Serialization.XmlEnumAttribute("1419072")]
        Item1419072,

        [System.Xml.Serialization.XmlEnumAttribute("1419082")]
        Item1419082,

        [System.Xml.Serialization.XmlEnumAttribute("1419092")]
        Item1419092,

        [System.Xml.Serialization.XmlEnumAttribute("1419102")]
        Item1419102,

        [System.Xml.Serialization.XmlEnumAttribute("1419112")]
        Item1419112,

        [System.Xml.Serialization.XmlEnumAttribute("1419122")]
        Item1419122,

        [System.Xml.Serialization.XmlEnumAttribute("1419132")]
        Item1419132,

        [System.Xml.Serialization.XmlEnumAttribute("1419142")]
        Item1419142,

        [System.Xml.Serialization.XmlEnumAttribute("1419153")]
        Item1419153,

        [System.Xml.Serialization.XmlEnumAttribute("1420011")]
        Item1420011,

        [System.Xml.Serialization.XmlEnumAttribute("1420021")]
        Item1420021,

        [System.Xml.Serialization.XmlEnumAttribute("1420032")]
        Item1420032,

        [System.Xml.Serialization.XmlEnumAttribute("1420042")]
        Item1420042,

        [System.Xml.Serialization.XmlEnumAttribute("1420052")]
        Item1420052,

        [System.Xml.Serialization.XmlEnumAttribute("1420062")]
        Item1420062,

        [System.Xml.Serialization.XmlEnumAttribute("1420072")]
        Item1420072,

        [System.Xml.Serialization.XmlEnumAttribute("1420082")]
        Item1420082,

        [System.Xml.Serialization.XmlEnumAttribute("1420092")]
        Item1420092,

        [System.Xml.Serialization.XmlEnumAttribute("1420102")]
        Item1420102,

        [System.Xml.Serialization.XmlEnumAttribute("1420112")]
        Item1420112,

        [System.Xml.Serialization.XmlEnumAttribute("1420122")]
        Item1420122,

        [System.Xml.Serialization.XmlEnumAttribute("1421011")]
        Item1421011,

        [System.Xml.Serialization.XmlEnumAttribute("1421021")]
        Item1421021,

        [System.Xml.Serialization.XmlEnumAttribute("1421033")]
        Item1421033,

        [System.Xml.Serialization.XmlEnumAttribute("1421042")]
        Item1421042,

        [System.Xml.Serialization.XmlEnumAttribute("1421052")]
        Item1421052,

        [System.Xml.Serialization.XmlEnumAttribute("1421062")]
        Item1421062,

        [System.Xml.Serialization.XmlEnumAttribute("1422011")]
        Item1422011,

        [System.Xml.Serialization.XmlEnumAttribute("1422023")]
        Item1422023,

        [System.Xml.Serialization.XmlEnumAttribute("1422032")]
        Item1422032,

        [System.Xml.Serialization.XmlEnumAttribute("1422042")]
        Item1422042,

        [System.Xml.Serialization.XmlEnumAttribute("1422052")]
        Item1422052,

        [System.Xml.Serialization.XmlEnumAttribute("1422062")]
        Item1422062,

        [System.Xml.Serialization.XmlEnumAttribute("1422072")]
        Item1422072,

        [System.Xml.Serialization.XmlEnumAttribute("1423012")]
        Item1423012,

        [System.Xml.Serialization.XmlEnumAttribute("1423022")]
        Item1423022,

        [System.Xml.Serialization.XmlEnumAttribute("1423032")]
        Item1423032,

        [System.Xml.Serialization.XmlEnumAttribute("1423042")]
        Item1423042,

        [System.Xml.Serialization.XmlEnumAttribute("1423052")]
        Item1423052,

        [System.Xml.Serialization.XmlEnumAttribute("1423063")]
        Item1423063,

        [System.Xml.Serialization.XmlEnumAttribute("1423072")]
        Item1423072,

        [System.Xml.Serialization.XmlEnumAttribute("1423082")]
        Item1423082,

        [System.Xml.Serialization.XmlEnumAttribute("1424012")]
        Item1424012,

        [System.Xml.Serialization.XmlEnumAttribute("1424022")]
        Item1424022,

        [System.Xml.Serialization.XmlEnumAttribute("1424032")]
        Item1424032,

        [System.Xml.Serialization.XmlEnumAttribute("1424043")]
        Item1424043,

        [System.Xml.Serialization.XmlEnumAttribute("1424052")]
        Item1424052,

        [System.Xml.Serialization.XmlEnumAttribute("1424062")]
        Item1424062,

        [System.Xml.Serialization.XmlEnumAttribute("1424072")]
        Item1424072,

        [System.Xml.Serialization.XmlEnumAttribute("1425011")]
        Item1425011,

        [System.Xml.Serialization.XmlEnumAttribute("1425022")]
        Item1425022,

        [System.Xml.Serialization.XmlEnumAttribute("1425033")]
        Item1425033,

        [System.Xml.Serialization.XmlEnumAttribute("1425042")]
        Item1425042,

        [System.Xml.Serialization.XmlEnumAttribute("1425052")]
        Item1425052,

        [System.Xml.Serialization.XmlEnumAttribute("1425062")]
        Item1425062,

        [System.Xml.Serialization.XmlEnumAttribute("1425072")]
        Item1425072,

        [System.Xml.Serialization.XmlEnumAttribute("1425082")]
        Item1425082,

        [System.Xml.Serialization.XmlEnumAttribute("1425092")]
        Item1425092,

        [System.Xml.Serialization.XmlEnumAttribute("1425103")]
        Item1425103,

        [System.Xml.Serialization.XmlEnumAttribute("1425112")]
        Item1425112,

        [System.Xml.Serialization.XmlEnumAttribute("1425122")]
        Item1425122,

        [System.Xml.Serialization.XmlEnumAttribute("1425132")]
        Item1425132,

        [System.Xml.Serialization.XmlEnumAttribute("1426012")]
        Item1426012,

        [System.Xml.Serialization.XmlEnumAttribute("1426022")]
        Item1426022,

        [System.Xml.Serialization.XmlEnumAttribute("1426032")]
        Item1426032,

        [System.Xml.Serialization.XmlEnumAttribute("1426042")]
        Item1426042,

        [System.Xml.Serialization.XmlEnumAttribute("1426053")]
        Item1426053,

        [System.Xml.Serialization.XmlEnumAttribute("1426062")]
        Item1426062,

        [System.Xml.Serialization.XmlEnumAttribute("1426072")]
        Item1426072,

        [System.Xml.Serialization.XmlEnumAttribute("1426082")]
        Item1426082,

        [System.Xml.Serialization.XmlEnumAttribute("1426092")]
        Item1426092,

        [System.Xml.Serialization.XmlEnumAttribute("1426102")]
        Item1426102,

        [System.Xml.Serialization.XmlEnumAttribute("1426112")]
        Item1426112,

        [System.Xml.Serialization.XmlEnumAttribute("1426122")]
        Item1426122,

        [System.Xml.Serialization.XmlEnumAttribute("1426132")]
        Item1426132,

        [System.Xml.Serialization.XmlEnumAttribute("1427011")]
        Item1427011,

        [System.Xml.Serialization.XmlEnumAttribute("1427022")]
        Item1427022,

        [System.Xml.Serialization.XmlEnumAttribute("1427032")]
        Item1427032,

        [System.Xml.Serialization.XmlEnumAttribute("1427042")]
        Item1427042,

        [System.Xml.Serialization.XmlEnumAttribute("1427052")]
        Item1427052,

        [System.Xml.Serialization.XmlEnumAttribute("1427062")]
        Item1427062,

        [System.Xml.Serialization.XmlEnumAttribute("1427072")]
        Item1427072,

        [System.Xml.Serialization.XmlEnumAttribute("1428011")]
        Item1428011,

        [System.Xml.Serialization.XmlEnumAttribute("1428022")]
        Item1428022,

        [System.Xml.Serialization.XmlEnumAttribute("1428032")]
        Item1428032,

        [System.Xml.Serialization.XmlEnumAttribute("1428042")]
        Item1428042,

        [System.Xml.Serialization.XmlEnumAttribute("1428052")]
        Item1428052,

        [System.Xml.Serialization.XmlEnumAttribute("1428062")]
        Item1428062,

        [System.Xml.Serialization.XmlEnumAttribute("1428072")]
        Item1428072,

        [System.Xml.Serialization.XmlEnumAttribute("1428082")]
        Item1428082,

        [System.Xml.Serialization.XmlEnumAttribute("1429011")]
        Item1429011,

        [System.Xml.Serialization.XmlEnumAttribute("1429022")]
        Item1429022,

        [System.Xml.Serialization.XmlEnumAttribute("1429032")]
        Item1429032,

        [System.Xml.Serialization.XmlEnumAttribute("1429042")]
        Item1429042,

        [System.Xml.Serialization.XmlEnumAttribute("1429053")]
        Item1429053,

        [System.Xml.Serialization.XmlEnumAttribute("1429062")]
        Item1429062,

        [System.Xml.Serialization.XmlEnumAttribute("1429072")]
        Item1429072,

        [System.Xml.Serialization.XmlEnumAttribute("1429082")]
        Item1429082,

        [System.Xml.Serialization.XmlEnumAttribute("1429092")]
        Item1429092,

        [System.Xml.Serialization.XmlEnumAttribute("1430012")]
        Item1430012,

        [System.Xml.Serialization.XmlEnumAttribute("1430022")]
        Item1430022,

        [System.Xml.Serialization.XmlEnumAttribute("1430032")]
        Item1430032,

        [System.Xml.Serialization.XmlEnumAttribute("1430042")]
        Item1430042,

        [System.Xml.Serialization.XmlEnumAttribute("1430053")]
        Item1430053,

        [System.Xml.Serialization.XmlEnumAttribute("1432013")]
        Item1432013,

        [System.Xml.Serialization.XmlEnumAttribute("1432022")]
        Item1432022,

        [System.Xml.Serialization.XmlEnumAttribute("1432032")]
        Item1432032,

        [System.Xml.Serialization.XmlEnumAttribute("1432042")]
        Item1432042,

        [System.Xml.Serialization.XmlEnumAttribute("1432053")]
        Item1432053,

        [System.Xml.Serialization.XmlEnumAttribute("1432063")]
        Item1432063,

        [System.Xml.Serialization.XmlEnumAttribute("1432072")]
        Item1432072,

        [System.Xml.Serialization.XmlEnumAttribute("1433011")]
        Item1433011,

        [System.Xml.Serialization.XmlEnumAttribute("1433022")]
        Item1433022,

        [System.Xml.Serialization.XmlEnumAttribute("1433032")]
        Item1433032,

        [System.Xml.Serialization.XmlEnumAttribute("1433042")]
        Item1433042,

        [System.Xml.Serialization.XmlEnumAttribute("1433053")]
        Item1433053,

        [System.Xml.Serialization.XmlEnumAttribute("1433062")]
        Item1433062,

        [System.Xml.Serialization.XmlEnumAttribute("1433072")]
        Item1433072,

        [System.Xml.Serialization.XmlEnumAttribute("1433082")]
        Item1433082,

        [System.Xml.Serialization.XmlEnumAttribute("1433092")]
        Item1433092,

        [System.Xml.Serialization.XmlEnumAttribute("1434011")]
        Item1434011,

        [System.Xml.Serialization.XmlEnumAttribute("1434021")]
        Item1434021,

        [System.Xml.Serialization.XmlEnumAttribute("1434031")]
        Item1434031,

        [System.Xml.Serialization.XmlEnumAttribute("1434041")]
        Item1434041,

        [System.Xml.Serialization.XmlEnumAttribute("1434052")]
        Item1434052,

        [System.Xml.Serialization.XmlEnumAttribute("1434062")]
        Item1434062,

        [System.Xml.Serialization.XmlEnumAttribute("1434072")]
        Item1434072,

        [System.Xml.Serialization.XmlEnumAttribute("1434082")]
        Item1434082,

        [System.Xml.Serialization.XmlEnumAttribute("1434093")]
        Item1434093,

        [System.Xml.Serialization.XmlEnumAttribute("1434102")]
        Item1434102,

        [System.Xml.Serialization.XmlEnumAttribute("1434113")]
        Item1434113,

        [System.Xml.Serialization.XmlEnumAttribute("1434123")]
        Item1434123,

        [System.Xml.Serialization.XmlEnumAttribute("1435012")]
        Item1435012,

        [System.Xml.Serialization.XmlEnumAttribute("1435022")]
        Item1435022,

        [System.Xml.Serialization.XmlEnumAttribute("1435032")]
        Item1435032,

        [System.Xml.Serialization.XmlEnumAttribute("1435042")]
        Item1435042,

        [System.Xml.Serialization.XmlEnumAttribute("1435053")]
        Item1435053,

        [System.Xml.Serialization.XmlEnumAttribute("1435062")]
        Item1435062,

        [System.Xml.Serialization.XmlEnumAttribute("1436012")]
        Item1436012,

        [System.Xml.Serialization.XmlEnumAttribute("1436022")]
        Item1436022,

        [System.Xml.Serialization.XmlEnumAttribute("1436032")]
        Item1436032,

        [System.Xml.Serialization.XmlEnumAttribute("1436042")]
        Item1436042,

        [System.Xml.Serialization.XmlEnumAttribute("1436053")]
        Item1436053,

        [System.Xml.Serialization.XmlEnumAttribute("1437013")]
        Item1437013,

        [System.Xml.Serialization.XmlEnumAttribute("1437022")]
        Item1437022,

        [System.Xml.Serialization.XmlEnumAttribute("1437032")]
        Item1437032,

        [System.Xml.Serialization.XmlEnumAttribute("1437042")]
        Item1437042,

        [System.Xml.Serialization.XmlEnumAttribute("1437052")]
        Item1437052,

        [System.Xml.Serialization.XmlEnumAttribute("1437063")]
        Item1437063,

        [System.Xml.Serialization.XmlEnumAttribute("1438011")]
        Item1438011,

        [System.Xml.Serialization.XmlEnumAttribute("1438023")]
        Item1438023,

        [System.Xml.Serialization.XmlEnumAttribute("1438032")]
        Item1438032,

        [System.Xml.Serialization.XmlEnumAttribute("1438042")]
        Item1438042,

        [System.Xml.Serialization.XmlEnumAttribute("1438052")]
        Item1438052,

        [System.Xml.Serialization.XmlEnumAttribute("1461011")]
        Item1461011,

        [System.Xml.Serialization.XmlEnumAttribute("1462011")]
        Item1462011,

        [System.Xml.Serialization.XmlEnumAttribute("1463011")]
        Item1463011,

        [System.Xml.Serialization.XmlEnumAttribute("1464011")]
        Item1464011,

        [System.Xml.Serialization.XmlEnumAttribute("1465011")]
        Item1465011,

        [System.Xml.Serialization.XmlEnumAttribute("1601011")]
        Item1601011,

        [System.Xml.Serialization.XmlEnumAttribute("1601022")]
        Item1601022,

        [System.Xml.Serialization.XmlEnumAttribute("1601033")]
        Item1601033,

        [System.Xml.Serialization.XmlEnumAttribute("1601043")]
        Item1601043,

        [System.Xml.Serialization.XmlEnumAttribute("1601052")]
        Item1601052,

        [System.Xml.Serialization.XmlEnumAttribute("1601062")]
        Item1601062,

        [System.Xml.Serialization.XmlEnumAttribute("1602013")]
        Item1602013,

        [System.Xml.Serialization.XmlEnumAttribute("1602022")]
        Item1602022,

        [System.Xml.Serialization.XmlEnumAttribute("1602033")]
        Item1602033,

        [System.Xml.Serialization.XmlEnumAttribute("1602043")]
        Item1602043,

        [System.Xml.Serialization.XmlEnumAttribute("1603011")]
        Item1603011,

        [System.Xml.Serialization.XmlEnumAttribute("1603022")]
        Item1603022,

        [System.Xml.Serialization.XmlEnumAttribute("1603032")]
        Item1603032,

        [System.Xml.Serialization.XmlEnumAttribute("1603042")]
        Item1603042,

        [System.Xml.Serialization.XmlEnumAttribute("1603052")]
        Item1603052,

        [System.Xml.Serialization.XmlEnumAttribute("1603062")]
        Item1603062,

        [System.Xml.Serialization.XmlEnumAttribute("1604013")]
        Item1604013,

        [System.Xml.Serialization.XmlEnumAttribute("1604023")]
        Item1604023,

        [System.Xml.Serialization.XmlEnumAttribute("1604032")]
        Item1604032,

        [System.Xml.Serialization.XmlEnumAttribute("1604043")]
        Item1604043,

        [System.Xml.Serialization.XmlEnumAttribute("1605013")]
        Item1605013,

        [System.Xml.Serialization.XmlEnumAttribute("1605023")]
        Item1605023,

        [System.Xml.Serialization.XmlEnumAttribute("1605032")]
        Item1605032,

        [System.Xml.Serialization.XmlEnumAttribute("1605042")]
        Item1605042,

        [System.Xml.Serialization.XmlEnumAttribute("1605053")]
        Item1605053,

        [System.Xml.Serialization.XmlEnumAttribute("1606012")]
        Item1606012,

        [System.Xml.Serialization.XmlEnumAttribute("1606023")]
        Item1606023,

        [System.Xml.Serialization.XmlEnumAttribute("1606032")]
        Item1606032,

        [System.Xml.Serialization.XmlEnumAttribute("1606042")]
        Item1606042,

        [System.Xml.Serialization.XmlEnumAttribute("1606052")]
        Item1606052,

        [System.Xml.Serialization.XmlEnumAttribute("1607013")]
        Item1607013,

        [System.Xml.Serialization.XmlEnumAttribute("1607022")]
        Item1607022,

        [System.Xml.Serialization.XmlEnumAttribute("1607033")]
        Item1607033,

        [System.Xml.Serialization.XmlEnumAttribute("1607042")]
        Item1607042,

        [System.Xml.Serialization.XmlEnumAttribute("1607053")]
        Item1607053,

        [System.Xml.Serialization.XmlEnumAttribute("1607063")]
        Item1607063,

        [System.Xml.Serialization.XmlEnumAttribute("1607073")]
        Item1607073,

        [System.Xml.Serialization.XmlEnumAttribute("1607082")]
        Item1607082,

        [System.Xml.Serialization.XmlEnumAttribute("1607092")]
        Item1607092,

        [System.Xml.Serialization.XmlEnumAttribute("1608013")]
        Item1608013,

        [System.Xml.Serialization.XmlEnumAttribute("1608023")]
        Item1608023,

        [System.Xml.Serialization.XmlEnumAttribute("1608033")]
        Item1608033,

        [System.Xml.Serialization.XmlEnumAttribute("1608043")]
        Item1608043,

        [System.Xml.Serialization.XmlEnumAttribute("1608052")]
        Item1608052,

        [System.Xml.Serialization.XmlEnumAttribute("1608062")]
        Item1608062,

        [System.Xml.Serialization.XmlEnumAttribute("1608072")]
        Item1608072,

        [System.Xml.Serialization.XmlEnumAttribute("1609012")]
        Item1609012,

        [System.Xml.Serialization.XmlEnumAttribute("1609022")]
        Item1609022,

        [System.Xml.Serialization.XmlEnumAttribute("1609032")]
        Item1609032,

        [System.Xml.Serialization.XmlEnumAttribute("1609042")]
        Item1609042,

        [System.Xml.Serialization.XmlEnumAttribute("1609052")]
        Item1609052,

        [System.Xml.Serialization.XmlEnumAttribute("1609062")]
        Item1609062,

        [System.Xml.Serialization.XmlEnumAttribute("1609073")]
        Item1609073,

        [System.Xml.Serialization.XmlEnumAttribute("1609083")]
        Item1609083,

        [System.Xml.Serialization.XmlEnumAttribute("1609092")]
        Item1609092,

        [System.Xml.Serialization.XmlEnumAttribute("1609103")]
        Item1609103,

        [System.Xml.Serialization.XmlEnumAttribute("1609112")]
        Item1609112,

        [System.Xml.Serialization.XmlEnumAttribute("1609122")]
        Item1609122,

        [System.Xml.Serialization.XmlEnumAttribute("1609132")]
        Item1609132,

        [System.Xml.Serialization.XmlEnumAttribute("1610013")]
        Item1610013,

        [System.Xml.Serialization.XmlEnumAttribute("1610023")]
        Item1610023,

        [System.Xml.Serialization.XmlEnumAttribute("1610032")]
        Item1610032,

        [System.Xml.Serialization.XmlEnumAttribute("1610043")]
        Item1610043,

        [System.Xml.Serialization.XmlEnumAttribute("1611012")]
        Item1611012,

        [System.Xml.Serialization.XmlEnumAttribute("1611022")]
        Item1611022,

        [System.Xml.Serialization.XmlEnumAttribute("1611033")]
        Item1611033,

        [System.Xml.Serialization.XmlEnumAttribute("1611043")]
        Item1611043,

        [System.Xml.Serialization.XmlEnumAttribute("1611053")]
        Item1611053,

        [System.Xml.Serialization.XmlEnumAttribute("1611063")]
        Item1611063,

        [System.Xml.Serialization.XmlEnumAttribute("1611073")]
        Item1611073,

        [System.Xml.Serialization.XmlEnumAttribute("1661011")]
        Item1661011,

        [System.Xml.Serialization.XmlEnumAttribute("1801032")]
        Item1801032,

        [System.Xml.Serialization.XmlEnumAttribute("1801052")]
        Item1801052,

        [System.Xml.Serialization.XmlEnumAttribute("1801083")]
        Item1801083,

        [System.Xml.Serialization.XmlEnumAttribute("1802013")]
        Item1802013,

        [System.Xml.Serialization.XmlEnumAttribute("1802022")]
        Item1802022,

        [System.Xml.Serialization.XmlEnumAttribute("1802032")]
        Item1802032,

        [System.Xml.Serialization.XmlEnumAttribute("1802042")]
        Item1802042,

        [System.Xml.Serialization.XmlEnumAttribute("1802052")]
        Item1802052,

        [System.Xml.Serialization.XmlEnumAttribute("1802062")]
        Item1802062,

        [System.Xml.Serialization.XmlEnumAttribute("1803011")]
        Item1803011,

        [System.Xml.Serialization.XmlEnumAttribute("1803023")]
        Item1803023,

        [System.Xml.Serialization.XmlEnumAttribute("1803032")]
        Item1803032,

        [System.Xml.Serialization.XmlEnumAttribute("1803042")]
        Item1803042,

        [System.Xml.Serialization.XmlEnumAttribute("1803052")]
        Item1803052,

        [System.Xml.Serialization.XmlEnumAttribute("1803063")]
        Item1803063,

        [System.Xml.Serialization.XmlEnumAttribute("1803072")]
        Item1803072,

        [System.Xml.Serialization.XmlEnumAttribute("1804011")]
        Item1804011,

        [System.Xml.Serialization.XmlEnumAttribute("1804021")]
        Item1804021,

        [System.Xml.Serialization.XmlEnumAttribute("1804032")]
        Item1804032,

        [System.Xml.Serialization.XmlEnumAttribute("1804042")]
        Item1804042,

        [System.Xml.Serialization.XmlEnumAttribute("1804052")]
        Item1804052,

        [System.Xml.Serialization.XmlEnumAttribute("1804062")]
        Item1804062,

        [System.Xml.Serialization.XmlEnumAttribute("1804073")]
        Item1804073,

        [System.Xml.Serialization.XmlEnumAttribute("1804082")]
        Item1804082,

        [System.Xml.Serialization.XmlEnumAttribute("1804092")]
        Item1804092,

        [System.Xml.Serialization.XmlEnumAttribute("1804102")]
        Item1804102,

        [System.Xml.Serialization.XmlEnumAttribute("1804112")]
        Item1804112,

        [System.Xml.Serialization.XmlEnumAttribute("1805011")]
        Item1805011,

        [System.Xml.Serialization.XmlEnumAttribute("1805022")]
        Item1805022,

        [System.Xml.Serialization.XmlEnumAttribute("1805032")]
        Item1805032,

        [System.Xml.Serialization.XmlEnumAttribute("1805042")]
        Item1805042,

        [System.Xml.Serialization.XmlEnumAttribute("1805053")]
        Item1805053,

        [System.Xml.Serialization.XmlEnumAttribute("1805062")]
        Item1805062,

        [System.Xml.Serialization.XmlEnumAttribute("1805072")]
        Item1805072,

        [System.Xml.Serialization.XmlEnumAttribute("1805082")]
        Item1805082,

        [System.Xml.Serialization.XmlEnumAttribute("1805092")]
        Item1805092,

        [System.Xml.Serialization.XmlEnumAttribute("1805112")]
        Item1805112,

        [System.Xml.Serialization.XmlEnumAttribute("1806012")]
        Item1806012,

        [System.Xml.Serialization.XmlEnumAttribute("1806023")]
        Item1806023,

        [System.Xml.Serialization.XmlEnumAttribute("1806032")]
        Item1806032,

        [System.Xml.Serialization.XmlEnumAttribute("1806042")]
        Item1806042,

        [System.Xml.Serialization.XmlEnumAttribute("1806052")]
        Item1806052,

        [System.Xml.Serialization.XmlEnumAttribute("1806062")]
        Item1806062,

        [System.Xml.Serialization.XmlEnumAttribute("1807012")]
        Item1807012,

        [System.Xml.Serialization.XmlEnumAttribute("1807023")]
        Item1807023,

        [System.Xml.Serialization.XmlEnumAttribute("1807033")]
        Item1807033,

        [System.Xml.Serialization.XmlEnumAttribute("1807102")]
        Item1807102,

        [System.Xml.Serialization.XmlEnumAttribute("1807043")]
        Item1807043,

        [System.Xml.Serialization.XmlEnumAttribute("1807052")]
        Item1807052,

        [System.Xml.Serialization.XmlEnumAttribute("1807062")]
        Item1807062,

        [System.Xml.Serialization.XmlEnumAttribute("1807072")]
        Item1807072,

        [System.Xml.Serialization.XmlEnumAttribute("1807083")]
        Item1807083,

        [System.Xml.Serialization.XmlEnumAttribute("1807092")]
        Item1807092,

        [System.Xml.Serialization.XmlEnumAttribute("1808011")]
        Item1808011,

        [System.Xml.Serialization.XmlEnumAttribute("1808022")]
        Item1808022,

        [System.Xml.Serialization.XmlEnumAttribute("1808032")]
        Item1808032,

        [System.Xml.Serialization.XmlEnumAttribute("1808042")]
        Item1808042,

        [System.Xml.Serialization.XmlEnumAttribute("1808053")]
        Item1808053,

        [System.Xml.Serialization.XmlEnumAttribute("1809011")]
        Item1809011,

        [System.Xml.Serialization.XmlEnumAttribute("1809023")]
        Item1809023,

        [System.Xml.Serialization.XmlEnumAttribute("1809032")]
        Item1809032,

        [System.Xml.Serialization.XmlEnumAttribute("1809042")]
        Item1809042,

        [System.Xml.Serialization.XmlEnumAttribute("1809053")]
        Item1809053,

        [System.Xml.Serialization.XmlEnumAttribute("1809063")]
        Item1809063,

        [System.Xml.Serialization.XmlEnumAttribute("1809072")]
        Item1809072,

        [System.Xml.Serialization.XmlEnumAttribute("1809082")]
        Item1809082,

        [System.Xml.Serialization.XmlEnumAttribute("1810011")]
        Item1810011,

        [System.Xml.Serialization.XmlEnumAttribute("1810022")]
        Item1810022,

        [System.Xml.Serialization.XmlEnumAttribute("1810032")]
        Item1810032,

        [System.Xml.Serialization.XmlEnumAttribute("1810042")]
        Item1810042,

        [System.Xml.Serialization.XmlEnumAttribute("1810052")]
        Item1810052,

        [System.Xml.Serialization.XmlEnumAttribute("1810062")]
        Item1810062,

        [System.Xml.Serialization.XmlEnumAttribute("1810072")]
        Item1810072,

        [System.Xml.Serialization.XmlEnumAttribute("1811011")]
        Item1811011,

        [System.Xml.Serialization.XmlEnumAttribute("1811022")]
        Item1811022,

        [System.Xml.Serialization.XmlEnumAttribute("1811032")]
        Item1811032,

        [System.Xml.Serialization.XmlEnumAttribute("1811042")]
        Item1811042,

        [System.Xml.Serialization.XmlEnumAttribute("1811052")]
        Item1811052,

        [System.Xml.Serialization.XmlEnumAttribute("1811062")]
        Item1811062,

        [System.Xml.Serialization.XmlEnumAttribute("1811073")]
        Item1811073,

        [System.Xml.Serialization.XmlEnumAttribute("1811083")]
        Item1811083,

        [System.Xml.Serialization.XmlEnumAttribute("1811092")]
        Item1811092,

        [System.Xml.Serialization.XmlEnumAttribute("1811102")]
        Item1811102,

        [System.Xml.Serialization.XmlEnumAttribute("1812012")]
        Item1812012,

        [System.Xml.Serialization.XmlEnumAttribute("1812022")]
        Item1812022,

        [System.Xml.Serialization.XmlEnumAttribute("1812032")]
        Item1812032,

        [System.Xml.Serialization.XmlEnumAttribute("1812042")]
        Item1812042,

        [System.Xml.Serialization.XmlEnumAttribute("1812053")]
        Item1812053,

        [System.Xml.Serialization.XmlEnumAttribute("1812063")]
        Item1812063,

        [System.Xml.Serialization.XmlEnumAttribute("1812073")]
        Item1812073,

        [System.Xml.Serialization.XmlEnumAttribute("1813012")]
        Item1813012,

        [System.Xml.Serialization.XmlEnumAttribute("1813022")]
        Item1813022,

        [System.Xml.Serialization.XmlEnumAttribute("1813032")]
        Item1813032,

        [System.Xml.Serialization.XmlEnumAttribute("1813042")]
        Item1813042,

        [System.Xml.Serialization.XmlEnumAttribute("1813052")]
        Item1813052,

        [System.Xml.Serialization.XmlEnumAttribute("1813062")]
        Item1813062,

        [System.Xml.Serialization.XmlEnumAttribute("1813072")]
        Item1813072,

        [System.Xml.Serialization.XmlEnumAttribute("1813082")]
        Item1813082,

        [System.Xml.Serialization.XmlEnumAttribute("1813092")]
        Item1813092,

        [System.Xml.Serialization.XmlEnumAttribute("1813102")]
        Item1813102,

        [System.Xml.Serialization.XmlEnumAttribute("1814011")]
        Item1814011,

        [System.Xml.Serialization.XmlEnumAttribute("1814022")]
        Item1814022,

        [System.Xml.Serialization.XmlEnumAttribute("1814032")]
        Item1814032,

        [System.Xml.Serialization.XmlEnumAttribute("1814042")]
        Item1814042,

        [System.Xml.Serialization.XmlEnumAttribute("1814053")]
        Item1814053,

        [System.Xml.Serialization.XmlEnumAttribute("1814062")]
        Item1814062,

        [System.Xml.Serialization.XmlEnumAttribute("1814073")]
        Item1814073,

        [System.Xml.Serialization.XmlEnumAttribute("1814082")]
        Item1814082,

        [System.Xml.Serialization.XmlEnumAttribute("1814092")]
        Item1814092,

        [System.Xml.Serialization.XmlEnumAttribute("1815012")]
        Item1815012,

        [System.Xml.Serialization.XmlEnumAttribute("1815022")]
        Item1815022,

        [System.Xml.Serialization.XmlEnumAttribute("1815033")]
        Item1815033,

        [System.Xml.Serialization.XmlEnumAttribute("1815043")]
        Item1815043,

        [System.Xml.Serialization.XmlEnumAttribute("1815052")]
        Item1815052,

        [System.Xml.Serialization.XmlEnumAttribute("1816011")]
        Item1816011,

        [System.Xml.Serialization.XmlEnumAttribute("1816023")]
        Item1816023,

        [System.Xml.Serialization.XmlEnumAttribute("1816033")]
        Item1816033,

        [System.Xml.Serialization.XmlEnumAttribute("1816042")]
        Item1816042,

        [System.Xml.Serialization.XmlEnumAttribute("1816052")]
        Item1816052,

        [System.Xml.Serialization.XmlEnumAttribute("1816063")]
        Item1816063,

        [System.Xml.Serialization.XmlEnumAttribute("1816072")]
        Item1816072,

        [System.Xml.Serialization.XmlEnumAttribute("1816082")]
        Item1816082,

        [System.Xml.Serialization.XmlEnumAttribute("1816092")]
        Item1816092,

        [System.Xml.Serialization.XmlEnumAttribute("1816102")]
        Item1816102,

        [System.Xml.Serialization.XmlEnumAttribute("1816113")]
        Item1816113,

        [System.Xml.Serialization.XmlEnumAttribute("1816122")]
        Item1816122,

        [System.Xml.Serialization.XmlEnumAttribute("1816132")]
        Item1816132,

        [System.Xml.Serialization.XmlEnumAttribute("1816143")]
        Item1816143,

        [System.Xml.Serialization.XmlEnumAttribute("1817011")]
        Item1817011,

        [System.Xml.Serialization.XmlEnumAttribute("1817022")]
        Item1817022,

        [System.Xml.Serialization.XmlEnumAttribute("1817032")]
        Item1817032,

        [System.Xml.Serialization.XmlEnumAttribute("1817042")]
        Item1817042,

        [System.Xml.Serialization.XmlEnumAttribute("1817052")]
        Item1817052,

        [System.Xml.Serialization.XmlEnumAttribute("1817062")]
        Item1817062,

        [System.Xml.Serialization.XmlEnumAttribute("1817073")]
        Item1817073,

        [System.Xml.Serialization.XmlEnumAttribute("1817082")]
        Item1817082,

        [System.Xml.Serialization.XmlEnumAttribute("1818011")]
        Item1818011,

        [System.Xml.Serialization.XmlEnumAttribute("1818022")]
        Item1818022,

        [System.Xml.Serialization.XmlEnumAttribute("1818032")]
        Item1818032,

        [System.Xml.Serialization.XmlEnumAttribute("1818042")]
        Item1818042,

        [System.Xml.Serialization.XmlEnumAttribute("1818053")]
        Item1818053,

        [System.Xml.Serialization.XmlEnumAttribute("1818062")]
        Item1818062,

        [System.Xml.Serialization.XmlEnumAttribute("1819012")]
        Item1819012,

        [System.Xml.Serialization.XmlEnumAttribute("1819022")]
        Item1819022,

        [System.Xml.Serialization.XmlEnumAttribute("1819032")]
        Item1819032,

        [System.Xml.Serialization.XmlEnumAttribute("1819043")]
        Item1819043,

        [System.Xml.Serialization.XmlEnumAttribute("1819052")]
        Item1819052,

        [System.Xml.Serialization.XmlEnumAttribute("1820013")]
        Item1820013,

        [System.Xml.Serialization.XmlEnumAttribute("1820022")]
        Item1820022,

        [System.Xml.Serialization.XmlEnumAttribute("1820032")]
        Item1820032,

        [System.Xml.Serialization.XmlEnumAttribute("1820043")]
        Item1820043,

        [System.Xml.Serialization.XmlEnumAttribute("1821012")]
        Item1821012,

        [System.Xml.Serialization.XmlEnumAttribute("1821022")]
        Item1821022,

        [System.Xml.Serialization.XmlEnumAttribute("1821033")]
        Item1821033,

        [System.Xml.Serialization.XmlEnumAttribute("1821042")]
        Item1821042,

        [System.Xml.Serialization.XmlEnumAttribute("1821052")]
        Item1821052,

        [System.Xml.Serialization.XmlEnumAttribute("1861011")]
        Item1861011,

        [System.Xml.Serialization.XmlEnumAttribute("1862011")]
        Item1862011,

        [System.Xml.Serialization.XmlEnumAttribute("1863011")]
        Item1863011,

        [System.Xml.Serialization.XmlEnumAttribute("1864011")]
        Item1864011,

        [System.Xml.Serialization.XmlEnumAttribute("2001011")]
        Item2001011,

        [System.Xml.Serialization.XmlEnumAttribute("2001022")]
        Item2001022,

        [System.Xml.Serialization.XmlEnumAttribute("2001032")]
        Item2001032,

        [System.Xml.Serialization.XmlEnumAttribute("2001043")]
        Item2001043,

        [System.Xml.Serialization.XmlEnumAttribute("2001052")]
        Item2001052,

        [System.Xml.Serialization.XmlEnumAttribute("2001062")]
        Item2001062,

        [System.Xml.Serialization.XmlEnumAttribute("2001072")]
        Item2001072,

        [System.Xml.Serialization.XmlEnumAttribute("2002013")]
        Item2002013,

        [System.Xml.Serialization.XmlEnumAttribute("2002023")]
        Item2002023,

        [System.Xml.Serialization.XmlEnumAttribute("2002032")]
        Item2002032,

        [System.Xml.Serialization.XmlEnumAttribute("2002042")]
        Item2002042,

        [System.Xml.Serialization.XmlEnumAttribute("2002052")]
        Item2002052,

        [System.Xml.Serialization.XmlEnumAttribute("2002063")]
        Item2002063,

        [System.Xml.Serialization.XmlEnumAttribute("2002073")]
        Item2002073,

        [System.Xml.Serialization.XmlEnumAttribute("2002082")]
        Item2002082,

        [System.Xml.Serialization.XmlEnumAttribute("2002093")]
        Item2002093,

        [System.Xml.Serialization.XmlEnumAttribute("2002103")]
        Item2002103,

        [System.Xml.Serialization.XmlEnumAttribute("2002112")]
        Item2002112,

        [System.Xml.Serialization.XmlEnumAttribute("2002123")]
        Item2002123,

        [System.Xml.Serialization.XmlEnumAttribute("2002133")]
        Item2002133,

        [System.Xml.Serialization.XmlEnumAttribute("2002143")]
        Item2002143,

        [System.Xml.Serialization.XmlEnumAttribute("2002152")]
        Item2002152,

        [System.Xml.Serialization.XmlEnumAttribute("2003011")]
        Item2003011,

        [System.Xml.Serialization.XmlEnumAttribute("2003021")]
        Item2003021,

        [System.Xml.Serialization.XmlEnumAttribute("2003032")]
        Item2003032,

        [System.Xml.Serialization.XmlEnumAttribute("2003042")]
        Item2003042,

        [System.Xml.Serialization.XmlEnumAttribute("2003052")]
        Item2003052,

        [System.Xml.Serialization.XmlEnumAttribute("2003062")]
        Item2003062,

        [System.Xml.Serialization.XmlEnumAttribute("2003072")]
        Item2003072,

        [System.Xml.Serialization.XmlEnumAttribute("2003082")]
        Item2003082,

        [System.Xml.Serialization.XmlEnumAttribute("2004011")]
        Item2004011,

        [System.Xml.Serialization.XmlEnumAttribute("2004022")]
        Item2004022,

        [System.Xml.Serialization.XmlEnumAttribute("2004032")]
        Item2004032,

        [System.Xml.Serialization.XmlEnumAttribute("2004043")]
        Item2004043,

        [System.Xml.Serialization.XmlEnumAttribute("2004053")]
        Item2004053,

        [System.Xml.Serialization.XmlEnumAttribute("2004062")]
        Item2004062,

        [System.Xml.Serialization.XmlEnumAttribute("2005011")]
        Item2005011,

        [System.Xml.Serialization.XmlEnumAttribute("2005022")]
        Item2005022,

        [System.Xml.Serialization.XmlEnumAttribute("2005032")]
        Item2005032,

        [System.Xml.Serialization.XmlEnumAttribute("2005042")]
        Item2005042,

        [System.Xml.Serialization.XmlEnumAttribute("2005052")]
        Item2005052,

        [System.Xml.Serialization.XmlEnumAttribute("2005062")]
        Item2005062,

        [System.Xml.Serialization.XmlEnumAttribute("2005073")]
        Item2005073,

        [System.Xml.Serialization.XmlEnumAttribute("2005082")]
        Item2005082,

        [System.Xml.Serialization.XmlEnumAttribute("2005092")]
        Item2005092,

        [System.Xml.Serialization.XmlEnumAttribute("2006011")]
        Item2006011,

        [System.Xml.Serialization.XmlEnumAttribute("2006022")]
        Item2006022,

        [System.Xml.Serialization.XmlEnumAttribute("2006032")]
        Item2006032,

        [System.Xml.Serialization.XmlEnumAttribute("2006042")]
        Item2006042,

        [System.Xml.Serialization.XmlEnumAttribute("2006053")]
        Item2006053,

        [System.Xml.Serialization.XmlEnumAttribute("2006062")]
        Item2006062,

        [System.Xml.Serialization.XmlEnumAttribute("2007013")]
        Item2007013,

        [System.Xml.Serialization.XmlEnumAttribute("2007022")]
        Item2007022,

        [System.Xml.Serialization.XmlEnumAttribute("2007032")]
        Item2007032,

        [System.Xml.Serialization.XmlEnumAttribute("2007043")]
        Item2007043,

        [System.Xml.Serialization.XmlEnumAttribute("2007052")]
        Item2007052,

        [System.Xml.Serialization.XmlEnumAttribute("2007062")]
        Item2007062,

        [System.Xml.Serialization.XmlEnumAttribute("2007072")]
        Item2007072,

        [System.Xml.Serialization.XmlEnumAttribute("2007082")]
        Item2007082,

        [System.Xml.Serialization.XmlEnumAttribute("2007092")]
        Item2007092,

        [System.Xml.Serialization.XmlEnumAttribute("2008013")]
        Item2008013,

        [System.Xml.Serialization.XmlEnumAttribute("2008022")]
        Item2008022,

        [System.Xml.Serialization.XmlEnumAttribute("2008032")]
        Item2008032,

        [System.Xml.Serialization.XmlEnumAttribute("2008043")]
        Item2008043,

        [System.Xml.Serialization.XmlEnumAttribute("2008052")]
        Item2008052,

        [System.Xml.Serialization.XmlEnumAttribute("2008063")]
        Item2008063,

        [System.Xml.Serialization.XmlEnumAttribute("2008072")]
        Item2008072,

        [System.Xml.Serialization.XmlEnumAttribute("2009011")]
        Item2009011,

        [System.Xml.Serialization.XmlEnumAttribute("2009022")]
        Item2009022,

        [System.Xml.Serialization.XmlEnumAttribute("2009032")]
        Item2009032,

        [System.Xml.Serialization.XmlEnumAttribute("2009042")]
        Item2009042,

        [System.Xml.Serialization.XmlEnumAttribute("2009052")]
        Item2009052,

        [System.Xml.Serialization.XmlEnumAttribute("2010011")]
        Item2010011,

        [System.Xml.Serialization.XmlEnumAttribute("2010023")]
        Item2010023,

        [System.Xml.Serialization.XmlEnumAttribute("2010032")]
        Item2010032,

        [System.Xml.Serialization.XmlEnumAttribute("2010042")]
        Item2010042,

        [System.Xml.Serialization.XmlEnumAttribute("2010052")]
        Item2010052,

        [System.Xml.Serialization.XmlEnumAttribute("2010062")]
        Item2010062,

        [System.Xml.Serialization.XmlEnumAttribute("2010072")]
        Item2010072,

        [System.Xml.Serialization.XmlEnumAttribute("2010082")]
        Item2010082,

        [System.Xml.Serialization.XmlEnumAttribute("2010092")]
        Item2010092,

        [System.Xml.Serialization.XmlEnumAttribute("2011013")]
        Item2011013,

        [System.Xml.Serialization.XmlEnumAttribute("2011022")]
        Item2011022,

        [System.Xml.Serialization.XmlEnumAttribute("2011032")]
        Item2011032,

        [System.Xml.Serialization.XmlEnumAttribute("2011043")]
        Item2011043,

        [System.Xml.Serialization.XmlEnumAttribute("2011052")]
        Item2011052,

        [System.Xml.Serialization.XmlEnumAttribute("2011062")]
        Item2011062,

        [System.Xml.Serialization.XmlEnumAttribute("2011072")]
        Item2011072,

        [System.Xml.Serialization.XmlEnumAttribute("2011083")]
        Item2011083,

        [System.Xml.Serialization.XmlEnumAttribute("2011093")]
        Item2011093,

        [System.Xml.Serialization.XmlEnumAttribute("2011102")]
        Item2011102,

        [System.Xml.Serialization.XmlEnumAttribute("2012012")]
        Item2012012,

        [System.Xml.Serialization.XmlEnumAttribute("2012022")]
        Item2012022,

        [System.Xml.Serialization.XmlEnumAttribute("2012032")]
        Item2012032,

        [System.Xml.Serialization.XmlEnumAttribute("2012042")]
        Item2012042,

        [System.Xml.Serialization.XmlEnumAttribute("2012052")]
        Item2012052,

        [System.Xml.Serialization.XmlEnumAttribute("2012062")]
        Item2012062,

        [System.Xml.Serialization.XmlEnumAttribute("2012072")]
        Item2012072,

        [System.Xml.Serialization.XmlEnumAttribute("2012082")]
        Item2012082,

        [System.Xml.Serialization.XmlEnumAttribute("2012092")]
        Item2012092,

        [System.Xml.Serialization.XmlEnumAttribute("2013011")]
        Item2013011,

        [System.Xml.Serialization.XmlEnumAttribute("2013023")]
        Item2013023,

        [System.Xml.Serialization.XmlEnumAttribute("2013033")]
        Item2013033,

        [System.Xml.Serialization.XmlEnumAttribute("2013042")]
        Item2013042,

        [System.Xml.Serialization.XmlEnumAttribute("2013052")]
        Item2013052,

        [System.Xml.Serialization.XmlEnumAttribute("2013062")]
        Item2013062,

        [System.Xml.Serialization.XmlEnumAttribute("2013072")]
        Item2013072,

        [System.Xml.Serialization.XmlEnumAttribute("2013082")]
        Item2013082,

        [System.Xml.Serialization.XmlEnumAttribute("2013093")]
        Item2013093,

        [System.Xml.Serialization.XmlEnumAttribute("2013102")]
        Item2013102,

        [System.Xml.Serialization.XmlEnumAttribute("2014011")]
        Item2014011,

        [System.Xml.Serialization.XmlEnumAttribute("2014022")]
        Item2014022,

        [System.Xml.Serialization.XmlEnumAttribute("2014032")]
        Item2014032,

        [System.Xml.Serialization.XmlEnumAttribute("2014042")]
        Item2014042,

        [System.Xml.Serialization.XmlEnumAttribute("2014052")]
        Item2014052,

        [System.Xml.Serialization.XmlEnumAttribute("2061011")]
        Item2061011,

        [System.Xml.Serialization.XmlEnumAttribute("2062011")]
        Item2062011,

        [System.Xml.Serialization.XmlEnumAttribute("2063011")]
        Item2063011,

        [System.Xml.Serialization.XmlEnumAttribute("2201012")]
        Item2201012,

        [System.Xml.Serialization.XmlEnumAttribute("2201023")]
        Item2201023,

        [System.Xml.Serialization.XmlEnumAttribute("2201032")]
        Item2201032,

        [System.Xml.Serialization.XmlEnumAttribute("2201042")]
        Item2201042,

        [System.Xml.Serialization.XmlEnumAttribute("2201052")]
        Item2201052,

        [System.Xml.Serialization.XmlEnumAttribute("2201063")]
        Item2201063,

        [System.Xml.Serialization.XmlEnumAttribute("2201072")]
        Item2201072,

        [System.Xml.Serialization.XmlEnumAttribute("2201082")]
        Item2201082,

        [System.Xml.Serialization.XmlEnumAttribute("2201092")]
        Item2201092,

        [System.Xml.Serialization.XmlEnumAttribute("2201102")]
        Item2201102,

        [System.Xml.Serialization.XmlEnumAttribute("2202011")]
        Item2202011,

        [System.Xml.Serialization.XmlEnumAttribute("2202023")]
        Item2202023,

        [System.Xml.Serialization.XmlEnumAttribute("2202032")]
        Item2202032,

        [System.Xml.Serialization.XmlEnumAttribute("2202043")]
        Item2202043,

        [System.Xml.Serialization.XmlEnumAttribute("2202052")]
        Item2202052,

        [System.Xml.Serialization.XmlEnumAttribute("2203011")]
        Item2203011,

        [System.Xml.Serialization.XmlEnumAttribute("2203023")]
        Item2203023,

        [System.Xml.Serialization.XmlEnumAttribute("2203032")]
        Item2203032,

        [System.Xml.Serialization.XmlEnumAttribute("2203043")]
        Item2203043,

        [System.Xml.Serialization.XmlEnumAttribute("2203052")]
        Item2203052,

        [System.Xml.Serialization.XmlEnumAttribute("2203062")]
        Item2203062,

        [System.Xml.Serialization.XmlEnumAttribute("2203072")]
        Item2203072,

        [System.Xml.Serialization.XmlEnumAttribute("2204011")]
        Item2204011,

        [System.Xml.Serialization.XmlEnumAttribute("2204022")]
        Item2204022,

        [System.Xml.Serialization.XmlEnumAttribute("2204032")]
        Item2204032,

        [System.Xml.Serialization.XmlEnumAttribute("2204042")]
        Item2204042,

        [System.Xml.Serialization.XmlEnumAttribute("2204052")]
        Item2204052,

        [System.Xml.Serialization.XmlEnumAttribute("2204062")]
        Item2204062,

        [System.Xml.Serialization.XmlEnumAttribute("2204072")]
        Item2204072,

        [System.Xml.Serialization.XmlEnumAttribute("2204082")]
        Item2204082,

        [System.Xml.Serialization.XmlEnumAttribute("2205012")]
        Item2205012,

        [System.Xml.Serialization.XmlEnumAttribute("2205023")]
        Item2205023,

        [System.Xml.Serialization.XmlEnumAttribute("2205032")]
        Item2205032,

        [System.Xml.Serialization.XmlEnumAttribute("2205042")]
        Item2205042,

        [System.Xml.Serialization.XmlEnumAttribute("2205052")]
        Item2205052,

        [System.Xml.Serialization.XmlEnumAttribute("2205062")]
        Item2205062,

        [System.Xml.Serialization.XmlEnumAttribute("2205072")]
        Item2205072,

        [System.Xml.Serialization.XmlEnumAttribute("2205083")]
        Item2205083,

        [System.Xml.Serialization.XmlEnumAttribute("2206011")]
        Item2206011,

        [System.Xml.Serialization.XmlEnumAttribute("2206022")]
        Item2206022,

        [System.Xml.Serialization.XmlEnumAttribute("2206032")]
        Item2206032,

        [System.Xml.Serialization.XmlEnumAttribute("2206042")]
        Item2206042,

        [System.Xml.Serialization.XmlEnumAttribute("2206052")]
        Item2206052,

        [System.Xml.Serialization.XmlEnumAttribute("2206062")]
        Item2206062,

        [System.Xml.Serialization.XmlEnumAttribute("2206072")]
        Item2206072,

        [System.Xml.Serialization.XmlEnumAttribute("2206082")]
        Item2206082,

        [System.Xml.Serialization.XmlEnumAttribute("2207011")]
        Item2207011,

        [System.Xml.Serialization.XmlEnumAttribute("2207022")]
        Item2207022,

        [System.Xml.Serialization.XmlEnumAttribute("2207032")]
        Item2207032,

        [System.Xml.Serialization.XmlEnumAttribute("2207043")]
        Item2207043,

        [System.Xml.Serialization.XmlEnumAttribute("2207052")]
        Item2207052,

        [System.Xml.Serialization.XmlEnumAttribute("2207062")]
        Item2207062,

        [System.Xml.Serialization.XmlEnumAttribute("2208011")]
        Item2208011,

        [System.Xml.Serialization.XmlEnumAttribute("2208021")]
        Item2208021,

        [System.Xml.Serialization.XmlEnumAttribute("2208032")]
        Item2208032,

        [System.Xml.Serialization.XmlEnumAttribute("2208042")]
        Item2208042,

        [System.Xml.Serialization.XmlEnumAttribute("2208052")]
        Item2208052,

        [System.Xml.Serialization.XmlEnumAttribute("2209011")]
        Item2209011,

        [System.Xml.Serialization.XmlEnumAttribute("2209032")]
        Item2209032,

        [System.Xml.Serialization.XmlEnumAttribute("2209042")]
        Item2209042,

        [System.Xml.Serialization.XmlEnumAttribute("2209062")]
        Item2209062,

        [System.Xml.Serialization.XmlEnumAttribute("2209073")]
        Item2209073,

        [System.Xml.Serialization.XmlEnumAttribute("2209082")]
        Item2209082,

        [System.Xml.Serialization.XmlEnumAttribute("2210011")]
        Item2210011,

        [System.Xml.Serialization.XmlEnumAttribute("2210023")]
        Item2210023,

        [System.Xml.Serialization.XmlEnumAttribute("2210032")]
        Item2210032,

        [System.Xml.Serialization.XmlEnumAttribute("2210042")]
        Item2210042,

        [System.Xml.Serialization.XmlEnumAttribute("2210052")]
        Item2210052,

        [System.Xml.Serialization.XmlEnumAttribute("2211011")]
        Item2211011,

        [System.Xml.Serialization.XmlEnumAttribute("2211021")]
        Item2211021,

        [System.Xml.Serialization.XmlEnumAttribute("2211031")]
        Item2211031,

        [System.Xml.Serialization.XmlEnumAttribute("2211043")]
        Item2211043,

        [System.Xml.Serialization.XmlEnumAttribute("2211052")]
        Item2211052,

        [System.Xml.Serialization.XmlEnumAttribute("2211062")]
        Item2211062,

        [System.Xml.Serialization.XmlEnumAttribute("2211072")]
        Item2211072,

        [System.Xml.Serialization.XmlEnumAttribute("2212011")]
        Item2212011,

        [System.Xml.Serialization.XmlEnumAttribute("2212022")]
        Item2212022,

        [System.Xml.Serialization.XmlEnumAttribute("2212032")]
        Item2212032,

        [System.Xml.Serialization.XmlEnumAttribute("2212042")]
        Item2212042,

        [System.Xml.Serialization.XmlEnumAttribute("2212053")]
        Item2212053,

        [System.Xml.Serialization.XmlEnumAttribute("2212062")]
        Item2212062,

        [System.Xml.Serialization.XmlEnumAttribute("2212072")]
        Item2212072,

        [System.Xml.Serialization.XmlEnumAttribute("2212082")]
        Item2212082,

        [System.Xml.Serialization.XmlEnumAttribute("2212092")]
        Item2212092,

        [System.Xml.Serialization.XmlEnumAttribute("2212102")]
        Item2212102,

        [System.Xml.Serialization.XmlEnumAttribute("2213013")]
        Item2213013,

        [System.Xml.Serialization.XmlEnumAttribute("2213021")]
        Item2213021,

        [System.Xml.Serialization.XmlEnumAttribute("2213031")]
        Item2213031,

        [System.Xml.Serialization.XmlEnumAttribute("2213042")]
        Item2213042,

        [System.Xml.Serialization.XmlEnumAttribute("2213052")]
        Item2213052,

        [System.Xml.Serialization.XmlEnumAttribute("2213062")]
        Item2213062,

        [System.Xml.Serialization.XmlEnumAttribute("2213072")]
        Item2213072,

        [System.Xml.Serialization.XmlEnumAttribute("2213082")]
        Item2213082,

        [System.Xml.Serialization.XmlEnumAttribute("2213093")]
        Item2213093,

        [System.Xml.Serialization.XmlEnumAttribute("2213102")]
        Item2213102,

        [System.Xml.Serialization.XmlEnumAttribute("2213112")]
        Item2213112,

        [System.Xml.Serialization.XmlEnumAttribute("2213122")]
        Item2213122,

        [System.Xml.Serialization.XmlEnumAttribute("2213132")]
        Item2213132,

        [System.Xml.Serialization.XmlEnumAttribute("2214011")]
        Item2214011,

        [System.Xml.Serialization.XmlEnumAttribute("2214023")]
        Item2214023,

        [System.Xml.Serialization.XmlEnumAttribute("2214032")]
        Item2214032,

        [System.Xml.Serialization.XmlEnumAttribute("2214043")]
        Item2214043,

        [System.Xml.Serialization.XmlEnumAttribute("2214052")]
        Item2214052,

        [System.Xml.Serialization.XmlEnumAttribute("2214062")]
        Item2214062,

        [System.Xml.Serialization.XmlEnumAttribute("2215011")]
        Item2215011,

        [System.Xml.Serialization.XmlEnumAttribute("2215021")]
        Item2215021,

        [System.Xml.Serialization.XmlEnumAttribute("2215031")]
        Item2215031,

        [System.Xml.Serialization.XmlEnumAttribute("2215042")]
        Item2215042,

        [System.Xml.Serialization.XmlEnumAttribute("2215052")]
        Item2215052,

        [System.Xml.Serialization.XmlEnumAttribute("2215062")]
        Item2215062,

        [System.Xml.Serialization.XmlEnumAttribute("2215072")]
        Item2215072,

        [System.Xml.Serialization.XmlEnumAttribute("2215082")]
        Item2215082,

        [System.Xml.Serialization.XmlEnumAttribute("2215092")]
        Item2215092,

        [System.Xml.Serialization.XmlEnumAttribute("2215102")]
        Item2215102,

        [System.Xml.Serialization.XmlEnumAttribute("2216013")]
        Item2216013,

        [System.Xml.Serialization.XmlEnumAttribute("2216022")]
        Item2216022,

        [System.Xml.Serialization.XmlEnumAttribute("2216032")]
        Item2216032,

        [System.Xml.Serialization.XmlEnumAttribute("2216042")]
        Item2216042,

        [System.Xml.Serialization.XmlEnumAttribute("2216053")]
        Item2216053,

        [System.Xml.Serialization.XmlEnumAttribute("2261011")]
        Item2261011,

        [System.Xml.Serialization.XmlEnumAttribute("2262011")]
        Item2262011,

        [System.Xml.Serialization.XmlEnumAttribute("2263011")]
        Item2263011,

        [System.Xml.Serialization.XmlEnumAttribute("2264011")]
        Item2264011,

        [System.Xml.Serialization.XmlEnumAttribute("2401011")]
        Item2401011,

        [System.Xml.Serialization.XmlEnumAttribute("2401021")]
        Item2401021,

        [System.Xml.Serialization.XmlEnumAttribute("2401031")]
        Item2401031,

        [System.Xml.Serialization.XmlEnumAttribute("2401042")]
        Item2401042,

        [System.Xml.Serialization.XmlEnumAttribute("2401052")]
        Item2401052,

        [System.Xml.Serialization.XmlEnumAttribute("2401062")]
        Item2401062,

        [System.Xml.Serialization.XmlEnumAttribute("2401073")]
        Item2401073,

        [System.Xml.Serialization.XmlEnumAttribute("2401081")]
        Item2401081,

        [System.Xml.Serialization.XmlEnumAttribute("2402011")]
        Item2402011,

        [System.Xml.Serialization.XmlEnumAttribute("2402022")]
        Item2402022,

        [System.Xml.Serialization.XmlEnumAttribute("2402032")]
        Item2402032,

        [System.Xml.Serialization.XmlEnumAttribute("2402043")]
        Item2402043,

        [System.Xml.Serialization.XmlEnumAttribute("2402052")]
        Item2402052,

        [System.Xml.Serialization.XmlEnumAttribute("2402062")]
        Item2402062,

        [System.Xml.Serialization.XmlEnumAttribute("2402072")]
        Item2402072,

        [System.Xml.Serialization.XmlEnumAttribute("2402082")]
        Item2402082,

        [System.Xml.Serialization.XmlEnumAttribute("2402093")]
        Item2402093,

        [System.Xml.Serialization.XmlEnumAttribute("2402102")]
        Item2402102,

        [System.Xml.Serialization.XmlEnumAttribute("2403011")]
        Item2403011,

        [System.Xml.Serialization.XmlEnumAttribute("2403021")]
        Item2403021,

        [System.Xml.Serialization.XmlEnumAttribute("2403031")]
        Item2403031,

        [System.Xml.Serialization.XmlEnumAttribute("2403042")]
        Item2403042,

        [System.Xml.Serialization.XmlEnumAttribute("2403052")]
        Item2403052,

        [System.Xml.Serialization.XmlEnumAttribute("2403062")]
        Item2403062,

        [System.Xml.Serialization.XmlEnumAttribute("2403072")]
        Item2403072,

        [System.Xml.Serialization.XmlEnumAttribute("2403082")]
        Item2403082,

        [System.Xml.Serialization.XmlEnumAttribute("2403092")]
        Item2403092,

        [System.Xml.Serialization.XmlEnumAttribute("2403103")]
        Item2403103,

        [System.Xml.Serialization.XmlEnumAttribute("2403113")]
        Item2403113,

        [System.Xml.Serialization.XmlEnumAttribute("2403122")]
        Item2403122,

        [System.Xml.Serialization.XmlEnumAttribute("2404013")]
        Item2404013,

        [System.Xml.Serialization.XmlEnumAttribute("2404022")]
        Item2404022,

        [System.Xml.Serialization.XmlEnumAttribute("2404032")]
        Item2404032,

        [System.Xml.Serialization.XmlEnumAttribute("2404042")]
        Item2404042,

        [System.Xml.Serialization.XmlEnumAttribute("2404052")]
        Item2404052,

        [System.Xml.Serialization.XmlEnumAttribute("2404063")]
        Item2404063,

        [System.Xml.Serialization.XmlEnumAttribute("2404072")]
        Item2404072,

        [System.Xml.Serialization.XmlEnumAttribute("2404082")]
        Item2404082,

        [System.Xml.Serialization.XmlEnumAttribute("2404092")]
        Item2404092,

        [System.Xml.Serialization.XmlEnumAttribute("2404102")]
        Item2404102,

        [System.Xml.Serialization.XmlEnumAttribute("2404112")]
        Item2404112,

        [System.Xml.Serialization.XmlEnumAttribute("2404122")]
        Item2404122,

        [System.Xml.Serialization.XmlEnumAttribute("2404132")]
        Item2404132,

        [System.Xml.Serialization.XmlEnumAttribute("2404142")]
        Item2404142,

        [System.Xml.Serialization.XmlEnumAttribute("2404152")]
        Item2404152,

        [System.Xml.Serialization.XmlEnumAttribute("2404162")]
        Item2404162,

        [System.Xml.Serialization.XmlEnumAttribute("2405011")]
        Item2405011,

        [System.Xml.Serialization.XmlEnumAttribute("2405021")]
        Item2405021,

        [System.Xml.Serialization.XmlEnumAttribute("2405032")]
        Item2405032,

        [System.Xml.Serialization.XmlEnumAttribute("2405042")]
        Item2405042,

        [System.Xml.Serialization.XmlEnumAttribute("2405052")]
        Item2405052,

        [System.Xml.Serialization.XmlEnumAttribute("2405063")]
        Item2405063,

        [System.Xml.Serialization.XmlEnumAttribute("2405073")]
        Item2405073,

        [System.Xml.Serialization.XmlEnumAttribute("2405082")]
        Item2405082,

        [System.Xml.Serialization.XmlEnumAttribute("2406013")]
        Item2406013,

        [System.Xml.Serialization.XmlEnumAttribute("2406023")]
        Item2406023,

        [System.Xml.Serialization.XmlEnumAttribute("2406032")]
        Item2406032,

        [System.Xml.Serialization.XmlEnumAttribute("2406042")]
        Item2406042,

        [System.Xml.Serialization.XmlEnumAttribute("2406052")]
        Item2406052,

        [System.Xml.Serialization.XmlEnumAttribute("2406062")]
        Item2406062,

        [System.Xml.Serialization.XmlEnumAttribute("2406072")]
        Item2406072,

        [System.Xml.Serialization.XmlEnumAttribute("2406082")]
        Item2406082,

        [System.Xml.Serialization.XmlEnumAttribute("2406092")]
        Item2406092,

        [System.Xml.Serialization.XmlEnumAttribute("2407011")]
        Item2407011,

        [System.Xml.Serialization.XmlEnumAttribute("2407022")]
        Item2407022,

        [System.Xml.Serialization.XmlEnumAttribute("2407032")]
        Item2407032,

        [System.Xml.Serialization.XmlEnumAttribute("2407042")]
        Item2407042,

        [System.Xml.Serialization.XmlEnumAttribute("2407052")]
        Item2407052,

        [System.Xml.Serialization.XmlEnumAttribute("2407062")]
        Item2407062,

        [System.Xml.Serialization.XmlEnumAttribute("2407072")]
        Item2407072,

        [System.Xml.Serialization.XmlEnumAttribute("2407083")]
        Item2407083,

        [System.Xml.Serialization.XmlEnumAttribute("2408011")]
        Item2408011,

        [System.Xml.Serialization.XmlEnumAttribute("2408021")]
        Item2408021,

        [System.Xml.Serialization.XmlEnumAttribute("2408031")]
        Item2408031,

        [System.Xml.Serialization.XmlEnumAttribute("2408042")]
        Item2408042,

        [System.Xml.Serialization.XmlEnumAttribute("2408052")]
        Item2408052,

        [System.Xml.Serialization.XmlEnumAttribute("2409011")]
        Item2409011,

        [System.Xml.Serialization.XmlEnumAttribute("2409023")]
        Item2409023,

        [System.Xml.Serialization.XmlEnumAttribute("2409032")]
        Item2409032,

        [System.Xml.Serialization.XmlEnumAttribute("2409042")]
        Item2409042,

        [System.Xml.Serialization.XmlEnumAttribute("2409053")]
        Item2409053,

        [System.Xml.Serialization.XmlEnumAttribute("2410012")]
        Item2410012,

        [System.Xml.Serialization.XmlEnumAttribute("2410022")]
        Item2410022,

        [System.Xml.Serialization.XmlEnumAttribute("2410032")]
        Item2410032,

        [System.Xml.Serialization.XmlEnumAttribute("2410042")]
        Item2410042,

        [System.Xml.Serialization.XmlEnumAttribute("2410053")]
        Item2410053,

        [System.Xml.Serialization.XmlEnumAttribute("2410062")]
        Item2410062,

        [System.Xml.Serialization.XmlEnumAttribute("2411011")]
        Item2411011,

        [System.Xml.Serialization.XmlEnumAttribute("2411022")]
        Item2411022,

        [System.Xml.Serialization.XmlEnumAttribute("2411033")]
        Item2411033,

        [System.Xml.Serialization.XmlEnumAttribute("2411042")]
        Item2411042,

        [System.Xml.Serialization.XmlEnumAttribute("2411053")]
        Item2411053,

        [System.Xml.Serialization.XmlEnumAttribute("2411062")]
        Item2411062,

        [System.Xml.Serialization.XmlEnumAttribute("2411072")]
        Item2411072,

        [System.Xml.Serialization.XmlEnumAttribute("2411082")]
        Item2411082,

        [System.Xml.Serialization.XmlEnumAttribute("2412013")]
        Item2412013,

        [System.Xml.Serialization.XmlEnumAttribute("2412022")]
        Item2412022,

        [System.Xml.Serialization.XmlEnumAttribute("2412032")]
        Item2412032,

        [System.Xml.Serialization.XmlEnumAttribute("2412042")]
        Item2412042,

        [System.Xml.Serialization.XmlEnumAttribute("2412052")]
        Item2412052,

        [System.Xml.Serialization.XmlEnumAttribute("2413011")]
        Item2413011,

        [System.Xml.Serialization.XmlEnumAttribute("2413021")]
        Item2413021,

        [System.Xml.Serialization.XmlEnumAttribute("2413031")]
        Item2413031,

        [System.Xml.Serialization.XmlEnumAttribute("2413041")]
        Item2413041,

        [System.Xml.Serialization.XmlEnumAttribute("2413052")]
        Item2413052,

        [System.Xml.Serialization.XmlEnumAttribute("2413062")]
        Item2413062,

        [System.Xml.Serialization.XmlEnumAttribute("2413072")]
        Item2413072,

        [System.Xml.Serialization.XmlEnumAttribute("2413082")]
        Item2413082,

        [System.Xml.Serialization.XmlEnumAttribute("2413092")]
        Item2413092,

        [System.Xml.Serialization.XmlEnumAttribute("2414011")]
        Item2414011,

        [System.Xml.Serialization.XmlEnumAttribute("2414021")]
        Item2414021,

        [System.Xml.Serialization.XmlEnumAttribute("2414031")]
        Item2414031,

        [System.Xml.Serialization.XmlEnumAttribute("2414042")]
        Item2414042,

        [System.Xml.Serialization.XmlEnumAttribute("2414052")]
        Item2414052,

        [System.Xml.Serialization.XmlEnumAttribute("2415011")]
        Item2415011,

        [System.Xml.Serialization.XmlEnumAttribute("2415021")]
        Item2415021,

        [System.Xml.Serialization.XmlEnumAttribute("2415031")]
        Item2415031,

        [System.Xml.Serialization.XmlEnumAttribute("2415041")]
        Item2415041,

        [System.Xml.Serialization.XmlEnumAttribute("2415052")]
        Item2415052,

        [System.Xml.Serialization.XmlEnumAttribute("2415062")]
        Item2415062,

        [System.Xml.Serialization.XmlEnumAttribute("2415072")]
        Item2415072,

        [System.Xml.Serialization.XmlEnumAttribute("2415082")]
        Item2415082,

        [System.Xml.Serialization.XmlEnumAttribute("2415092")]
        Item2415092,

        [System.Xml.Serialization.XmlEnumAttribute("2416011")]
        Item2416011,

        [System.Xml.Serialization.XmlEnumAttribute("2416021")]
        Item2416021,

        [System.Xml.Serialization.XmlEnumAttribute("2416032")]
        Item2416032,

        [System.Xml.Serialization.XmlEnumAttribute("2416042")]
        Item2416042,

        [System.Xml.Serialization.XmlEnumAttribute("2416053")]
        Item2416053,

        [System.Xml.Serialization.XmlEnumAttribute("2416063")]
        Item2416063,

        [System.Xml.Serialization.XmlEnumAttribute("2416073")]
        Item2416073,

        [System.Xml.Serialization.XmlEnumAttribute("2416083")]
        Item2416083,

        [System.Xml.Serialization.XmlEnumAttribute("2416092")]
        Item2416092,

        [System.Xml.Serialization.XmlEnumAttribute("2416102")]
        Item2416102,

        [System.Xml.Serialization.XmlEnumAttribute("2417011")]
        Item2417011,

        [System.Xml.Serialization.XmlEnumAttribute("2417022")]
        Item2417022,

        [System.Xml.Serialization.XmlEnumAttribute("2417032")]
        Item2417032,

        [System.Xml.Serialization.XmlEnumAttribute("2417042")]
        Item2417042,

        [System.Xml.Serialization.XmlEnumAttribute("2417052")]
        Item2417052,

        [System.Xml.Serialization.XmlEnumAttribute("2417062")]
        Item2417062,

        [System.Xml.Serialization.XmlEnumAttribute("2417072")]
        Item2417072,

        [System.Xml.Serialization.XmlEnumAttribute("2417082")]
        Item2417082,

        [System.Xml.Serialization.XmlEnumAttribute("2417092")]
        Item2417092,

        [System.Xml.Serialization.XmlEnumAttribute("2417102")]
        Item2417102,

        [System.Xml.Serialization.XmlEnumAttribute("2417112")]
        Item2417112,

        [System.Xml.Serialization.XmlEnumAttribute("2417122")]
        Item2417122,

        [System.Xml.Serialization.XmlEnumAttribute("2417132")]
        Item2417132,

        [System.Xml.Serialization.XmlEnumAttribute("2417142")]
        Item2417142,

        [System.Xml.Serialization.XmlEnumAttribute("2417152")]
        Item2417152,

        [System.Xml.Serialization.XmlEnumAttribute("2461011")]
        Item2461011,

        [System.Xml.Serialization.XmlEnumAttribute("2462011")]
        Item2462011,

        [System.Xml.Serialization.XmlEnumAttribute("2463011")]
        Item2463011,

        [System.Xml.Serialization.XmlEnumAttribute("2464011")]
        Item2464011,

        [System.Xml.Serialization.XmlEnumAttribute("2465011")]
        Item2465011,

        [System.Xml.Serialization.XmlEnumAttribute("2466011")]
        Item2466011,

        [System.Xml.Serialization.XmlEnumAttribute("2467011")]
        Item2467011,

        [System.Xml.Serialization.XmlEnumAttribute("2468011")]
        Item2468011,

        [System.Xml.Serialization.XmlEnumAttribute("2469011")]
        Item2469011,

        [System.Xml.Serialization.XmlEnumAttribute("2470011")]
        Item2470011,

        [System.Xml.Serialization.XmlEnumAttribute("2471011")]
        Item2471011,

        [System.Xml.Serialization.XmlEnumAttribute("2472011")]
        Item2472011,

        [System.Xml.Serialization.XmlEnumAttribute("2473011")]
        Item2473011,

        [System.Xml.Serialization.XmlEnumAttribute("2474011")]
        Item2474011,

        [System.Xml.Serialization.XmlEnumAttribute("2475011")]
        Item2475011,

        [System.Xml.Serialization.XmlEnumAttribute("2476011")]
        Item2476011,

        [System.Xml.Serialization.XmlEnumAttribute("2477011")]
        Item2477011,

        [System.Xml.Serialization.XmlEnumAttribute("2478011")]
        Item2478011,

        [System.Xml.Serialization.XmlEnumAttribute("2479011")]
        Item2479011,

        [System.Xml.Serialization.XmlEnumAttribute("2601013")]
        Item2601013,

        [System.Xml.Serialization.XmlEnumAttribute("2601022")]
        Item2601022,

        [System.Xml.Serialization.XmlEnumAttribute("2601032")]
        Item2601032,

        [System.Xml.Serialization.XmlEnumAttribute("2601042")]
        Item2601042,

        [System.Xml.Serialization.XmlEnumAttribute("2601052")]
        Item2601052,

        [System.Xml.Serialization.XmlEnumAttribute("2601063")]
        Item2601063,

        [System.Xml.Serialization.XmlEnumAttribute("2601072")]
        Item2601072,

        [System.Xml.Serialization.XmlEnumAttribute("2601082")]
        Item2601082,

        [System.Xml.Serialization.XmlEnumAttribute("2602012")]
        Item2602012,

        [System.Xml.Serialization.XmlEnumAttribute("2602023")]
        Item2602023,

        [System.Xml.Serialization.XmlEnumAttribute("2602033")]
        Item2602033,

        [System.Xml.Serialization.XmlEnumAttribute("2602042")]
        Item2602042,

        [System.Xml.Serialization.XmlEnumAttribute("2602052")]
        Item2602052,

        [System.Xml.Serialization.XmlEnumAttribute("2602063")]
        Item2602063,

        [System.Xml.Serialization.XmlEnumAttribute("2602072")]
        Item2602072,

        [System.Xml.Serialization.XmlEnumAttribute("2602082")]
        Item2602082,

        [System.Xml.Serialization.XmlEnumAttribute("2602092")]
        Item2602092,

        [System.Xml.Serialization.XmlEnumAttribute("2603012")]
        Item2603012,

        [System.Xml.Serialization.XmlEnumAttribute("2603022")]
        Item2603022,

        [System.Xml.Serialization.XmlEnumAttribute("2603033")]
        Item2603033,

        [System.Xml.Serialization.XmlEnumAttribute("2603042")]
        Item2603042,

        [System.Xml.Serialization.XmlEnumAttribute("2603053")]
        Item2603053,

        [System.Xml.Serialization.XmlEnumAttribute("2604012")]
        Item2604012,

        [System.Xml.Serialization.XmlEnumAttribute("2604023")]
        Item2604023,

        [System.Xml.Serialization.XmlEnumAttribute("2604033")]
        Item2604033,

        [System.Xml.Serialization.XmlEnumAttribute("2604043")]
        Item2604043,

        [System.Xml.Serialization.XmlEnumAttribute("2604053")]
        Item2604053,

        [System.Xml.Serialization.XmlEnumAttribute("2604062")]
        Item2604062,

        [System.Xml.Serialization.XmlEnumAttribute("2604072")]
        Item2604072,

        [System.Xml.Serialization.XmlEnumAttribute("2604082")]
        Item2604082,

        [System.Xml.Serialization.XmlEnumAttribute("2604092")]
        Item2604092,

        [System.Xml.Serialization.XmlEnumAttribute("2604102")]
        Item2604102,

        [System.Xml.Serialization.XmlEnumAttribute("2604112")]
        Item2604112,

        [System.Xml.Serialization.XmlEnumAttribute("2604122")]
        Item2604122,

        [System.Xml.Serialization.XmlEnumAttribute("2604132")]
        Item2604132,

        [System.Xml.Serialization.XmlEnumAttribute("2604142")]
        Item2604142,

        [System.Xml.Serialization.XmlEnumAttribute("2604152")]
        Item2604152,

        [System.Xml.Serialization.XmlEnumAttribute("2604162")]
        Item2604162,

        [System.Xml.Serialization.XmlEnumAttribute("2604172")]
        Item2604172,

        [System.Xml.Serialization.XmlEnumAttribute("2604182")]
        Item2604182,

        [System.Xml.Serialization.XmlEnumAttribute("2604192")]
        Item2604192,

        [System.Xml.Serialization.XmlEnumAttribute("2605012")]
        Item2605012,

        [System.Xml.Serialization.XmlEnumAttribute("2605022")]
        Item2605022,

        [System.Xml.Serialization.XmlEnumAttribute("2605033")]
        Item2605033,

        [System.Xml.Serialization.XmlEnumAttribute("2605042")]
        Item2605042,

        [System.Xml.Serialization.XmlEnumAttribute("2605052")]
        Item2605052,

        [System.Xml.Serialization.XmlEnumAttribute("2605062")]
        Item2605062,

        [System.Xml.Serialization.XmlEnumAttribute("2605072")]
        Item2605072,

        [System.Xml.Serialization.XmlEnumAttribute("2605083")]
        Item2605083,

        [System.Xml.Serialization.XmlEnumAttribute("2606012")]
        Item2606012,

        [System.Xml.Serialization.XmlEnumAttribute("2606022")]
        Item2606022,

        [System.Xml.Serialization.XmlEnumAttribute("2606032")]
        Item2606032,

        [System.Xml.Serialization.XmlEnumAttribute("2606043")]
        Item2606043,

        [System.Xml.Serialization.XmlEnumAttribute("2606053")]
        Item2606053,

        [System.Xml.Serialization.XmlEnumAttribute("2606062")]
        Item2606062,

        [System.Xml.Serialization.XmlEnumAttribute("2606072")]
        Item2606072,

        [System.Xml.Serialization.XmlEnumAttribute("2606082")]
        Item2606082,

        [System.Xml.Serialization.XmlEnumAttribute("2607011")]
        Item2607011,

        [System.Xml.Serialization.XmlEnumAttribute("2607022")]
        Item2607022,

        [System.Xml.Serialization.XmlEnumAttribute("2607032")]
        Item2607032,

        [System.Xml.Serialization.XmlEnumAttribute("2607043")]
        Item2607043,

        [System.Xml.Serialization.XmlEnumAttribute("2607053")]
        Item2607053,

        [System.Xml.Serialization.XmlEnumAttribute("2607062")]
        Item2607062,

        [System.Xml.Serialization.XmlEnumAttribute("2608013")]
        Item2608013,

        [System.Xml.Serialization.XmlEnumAttribute("2608022")]
        Item2608022,

        [System.Xml.Serialization.XmlEnumAttribute("2608032")]
        Item2608032,

        [System.Xml.Serialization.XmlEnumAttribute("2608043")]
        Item2608043,

        [System.Xml.Serialization.XmlEnumAttribute("2608052")]
        Item2608052,

        [System.Xml.Serialization.XmlEnumAttribute("2609011")]
        Item2609011,

        [System.Xml.Serialization.XmlEnumAttribute("2609022")]
        Item2609022,

        [System.Xml.Serialization.XmlEnumAttribute("2609032")]
        Item2609032,

        [System.Xml.Serialization.XmlEnumAttribute("2609043")]
        Item2609043,

        [System.Xml.Serialization.XmlEnumAttribute("2609052")]
        Item2609052,

        [System.Xml.Serialization.XmlEnumAttribute("2609062")]
        Item2609062,

        [System.Xml.Serialization.XmlEnumAttribute("2609072")]
        Item2609072,

        [System.Xml.Serialization.XmlEnumAttribute("2609082")]
        Item2609082,

        [System.Xml.Serialization.XmlEnumAttribute("2609093")]
        Item2609093,

        [System.Xml.Serialization.XmlEnumAttribute("2610011")]
        Item2610011,

        [System.Xml.Serialization.XmlEnumAttribute("2610022")]
        Item2610022,

        [System.Xml.Serialization.XmlEnumAttribute("2610032")]
        Item2610032,

        [System.Xml.Serialization.XmlEnumAttribute("2610042")]
        Item2610042,

        [System.Xml.Serialization.XmlEnumAttribute("2610053")]
        Item2610053,

        [System.Xml.Serialization.XmlEnumAttribute("2611011")]
        Item2611011,

        [System.Xml.Serialization.XmlEnumAttribute("2611022")]
        Item2611022,

        [System.Xml.Serialization.XmlEnumAttribute("2611032")]
        Item2611032,

        [System.Xml.Serialization.XmlEnumAttribute("2611042")]
        Item2611042,

        [System.Xml.Serialization.XmlEnumAttribute("2611053")]
        Item2611053,

        [System.Xml.Serialization.XmlEnumAttribute("2612012")]
        Item2612012,

        [System.Xml.Serialization.XmlEnumAttribute("2612022")]
        Item2612022,

        [System.Xml.Serialization.XmlEnumAttribute("2612032")]
        Item2612032,

        [System.Xml.Serialization.XmlEnumAttribute("2612043")]
        Item2612043,

        [System.Xml.Serialization.XmlEnumAttribute("2612053")]
        Item2612053,

        [System.Xml.Serialization.XmlEnumAttribute("2612062")]
        Item2612062,

        [System.Xml.Serialization.XmlEnumAttribute("2612073")]
        Item2612073,

        [System.Xml.Serialization.XmlEnumAttribute("2612082")]
        Item2612082,

        [System.Xml.Serialization.XmlEnumAttribute("2613012")]
        Item2613012,

        [System.Xml.Serialization.XmlEnumAttribute("2613022")]
        Item2613022,

        [System.Xml.Serialization.XmlEnumAttribute("2613032")]
        Item2613032,

        [System.Xml.Serialization.XmlEnumAttribute("2613042")]
        Item2613042,

        [System.Xml.Serialization.XmlEnumAttribute("2613052")]
        Item2613052,

        [System.Xml.Serialization.XmlEnumAttribute("2613063")]
        Item2613063,

        [System.Xml.Serialization.XmlEnumAttribute("2661011")]
        Item2661011,

        [System.Xml.Serialization.XmlEnumAttribute("2801011")]
        Item2801011,

        [System.Xml.Serialization.XmlEnumAttribute("2801021")]
        Item2801021,

        [System.Xml.Serialization.XmlEnumAttribute("2801032")]
        Item2801032,

        [System.Xml.Serialization.XmlEnumAttribute("2801043")]
        Item2801043,

        [System.Xml.Serialization.XmlEnumAttribute("2801052")]
        Item2801052,

        [System.Xml.Serialization.XmlEnumAttribute("2801063")]
        Item2801063,

        [System.Xml.Serialization.XmlEnumAttribute("2802011")]
        Item2802011,

        [System.Xml.Serialization.XmlEnumAttribute("2802022")]
        Item2802022,

        [System.Xml.Serialization.XmlEnumAttribute("2802033")]
        Item2802033,

        [System.Xml.Serialization.XmlEnumAttribute("2802042")]
        Item2802042,

        [System.Xml.Serialization.XmlEnumAttribute("2802053")]
        Item2802053,

        [System.Xml.Serialization.XmlEnumAttribute("2802062")]
        Item2802062,

        [System.Xml.Serialization.XmlEnumAttribute("2802072")]
        Item2802072,

        [System.Xml.Serialization.XmlEnumAttribute("2803011")]
        Item2803011,

        [System.Xml.Serialization.XmlEnumAttribute("2803022")]
        Item2803022,

        [System.Xml.Serialization.XmlEnumAttribute("2803032")]
        Item2803032,

        [System.Xml.Serialization.XmlEnumAttribute("2803043")]
        Item2803043,

        [System.Xml.Serialization.XmlEnumAttribute("2803052")]
        Item2803052,

        [System.Xml.Serialization.XmlEnumAttribute("2803062")]
        Item2803062,

        [System.Xml.Serialization.XmlEnumAttribute("2804012")]
        Item2804012,

        [System.Xml.Serialization.XmlEnumAttribute("2804022")]
        Item2804022,

        [System.Xml.Serialization.XmlEnumAttribute("2804032")]
        Item2804032,

        [System.Xml.Serialization.XmlEnumAttribute("2804042")]
        Item2804042,

        [System.Xml.Serialization.XmlEnumAttribute("2804052")]
        Item2804052,

        [System.Xml.Serialization.XmlEnumAttribute("2804063")]
        Item2804063,

        [System.Xml.Serialization.XmlEnumAttribute("2804073")]
        Item2804073,

        [System.Xml.Serialization.XmlEnumAttribute("2804082")]
        Item2804082,

        [System.Xml.Serialization.XmlEnumAttribute("2804093")]
        Item2804093,

        [System.Xml.Serialization.XmlEnumAttribute("2805011")]
        Item2805011,

        [System.Xml.Serialization.XmlEnumAttribute("2805022")]
        Item2805022,

        [System.Xml.Serialization.XmlEnumAttribute("2805032")]
        Item2805032,

        [System.Xml.Serialization.XmlEnumAttribute("2805042")]
        Item2805042,

        [System.Xml.Serialization.XmlEnumAttribute("2805052")]
        Item2805052,

        [System.Xml.Serialization.XmlEnumAttribute("2806011")]
        Item2806011,

        [System.Xml.Serialization.XmlEnumAttribute("2806042")]
        Item2806042,

        [System.Xml.Serialization.XmlEnumAttribute("2806052")]
        Item2806052,

        [System.Xml.Serialization.XmlEnumAttribute("2806062")]
        Item2806062,

        [System.Xml.Serialization.XmlEnumAttribute("2806083")]
        Item2806083,

        [System.Xml.Serialization.XmlEnumAttribute("2806102")]
        Item2806102,

        [System.Xml.Serialization.XmlEnumAttribute("2807011")]
        Item2807011,

        [System.Xml.Serialization.XmlEnumAttribute("2807021")]
        Item2807021,

        [System.Xml.Serialization.XmlEnumAttribute("2807032")]
        Item2807032,

        [System.Xml.Serialization.XmlEnumAttribute("2807043")]
        Item2807043,

        [System.Xml.Serialization.XmlEnumAttribute("2807052")]
        Item2807052,

        [System.Xml.Serialization.XmlEnumAttribute("2807063")]
        Item2807063,

        [System.Xml.Serialization.XmlEnumAttribute("2807073")]
        Item2807073,

        [System.Xml.Serialization.XmlEnumAttribute("2808011")]
        Item2808011,

        [System.Xml.Serialization.XmlEnumAttribute("2808022")]
        Item2808022,

        [System.Xml.Serialization.XmlEnumAttribute("2808032")]
        Item2808032,

        [System.Xml.Serialization.XmlEnumAttribute("2808043")]
        Item2808043,

        [System.Xml.Serialization.XmlEnumAttribute("2808053")]
        Item2808053,

        [System.Xml.Serialization.XmlEnumAttribute("2808062")]
        Item2808062,

        [System.Xml.Serialization.XmlEnumAttribute("2809011")]
        Item2809011,

        [System.Xml.Serialization.XmlEnumAttribute("2809022")]
        Item2809022,

        [System.Xml.Serialization.XmlEnumAttribute("2809032")]
        Item2809032,

        [System.Xml.Serialization.XmlEnumAttribute("2809042")]
        Item2809042,

        [System.Xml.Serialization.XmlEnumAttribute("2809053")]
        Item2809053,

        [System.Xml.Serialization.XmlEnumAttribute("2810011")]
        Item2810011,

        [System.Xml.Serialization.XmlEnumAttribute("2810023")]
        Item2810023,

        [System.Xml.Serialization.XmlEnumAttribute("2810032")]
        Item2810032,

        [System.Xml.Serialization.XmlEnumAttribute("2810042")]
        Item2810042,

        [System.Xml.Serialization.XmlEnumAttribute("2810052")]
        Item2810052,

        [System.Xml.Serialization.XmlEnumAttribute("2811012")]
        Item2811012,

        [System.Xml.Serialization.XmlEnumAttribute("2811022")]
        Item2811022,

        [System.Xml.Serialization.XmlEnumAttribute("2811032")]
        Item2811032,

        [System.Xml.Serialization.XmlEnumAttribute("2811043")]
        Item2811043,

        [System.Xml.Serialization.XmlEnumAttribute("2812011")]
        Item2812011,

        [System.Xml.Serialization.XmlEnumAttribute("2812022")]
        Item2812022,

        [System.Xml.Serialization.XmlEnumAttribute("2812032")]
        Item2812032,

        [System.Xml.Serialization.XmlEnumAttribute("2812042")]
        Item2812042,

        [System.Xml.Serialization.XmlEnumAttribute("2812052")]
        Item2812052,

        [System.Xml.Serialization.XmlEnumAttribute("2813032")]
        Item2813032,

        [System.Xml.Serialization.XmlEnumAttribute("2813043")]
        Item2813043,

        [System.Xml.Serialization.XmlEnumAttribute("2813052")]
        Item2813052,

        [System.Xml.Serialization.XmlEnumAttribute("2813062")]
        Item2813062,

        [System.Xml.Serialization.XmlEnumAttribute("2814013")]
        Item2814013,

        [System.Xml.Serialization.XmlEnumAttribute("2814023")]
        Item2814023,

        [System.Xml.Serialization.XmlEnumAttribute("2814033")]
        Item2814033,

        [System.Xml.Serialization.XmlEnumAttribute("2814042")]
        Item2814042,

        [System.Xml.Serialization.XmlEnumAttribute("2814052")]
        Item2814052,

        [System.Xml.Serialization.XmlEnumAttribute("2814063")]
        Item2814063,

        [System.Xml.Serialization.XmlEnumAttribute("2814072")]
        Item2814072,

        [System.Xml.Serialization.XmlEnumAttribute("2814082")]
        Item2814082,

        [System.Xml.Serialization.XmlEnumAttribute("2814093")]
        Item2814093,

        [System.Xml.Serialization.XmlEnumAttribute("2814102")]
        Item2814102,

        [System.Xml.Serialization.XmlEnumAttribute("2814112")]
        Item2814112,

        [System.Xml.Serialization.XmlEnumAttribute("2814122")]
        Item2814122,

        [System.Xml.Serialization.XmlEnumAttribute("2815011")]
        Item2815011,

        [System.Xml.Serialization.XmlEnumAttribute("2815022")]
        Item2815022,

        [System.Xml.Serialization.XmlEnumAttribute("2815032")]
        Item2815032,

        [System.Xml.Serialization.XmlEnumAttribute("2815042")]
        Item2815042,

        [System.Xml.Serialization.XmlEnumAttribute("2815052")]
        Item2815052,

        [System.Xml.Serialization.XmlEnumAttribute("2815063")]
        Item2815063,

        [System.Xml.Serialization.XmlEnumAttribute("2815073")]
        Item2815073,

        [System.Xml.Serialization.XmlEnumAttribute("2815083")]
        Item2815083,

        [System.Xml.Serialization.XmlEnumAttribute("2815092")]
        Item2815092,

        [System.Xml.Serialization.XmlEnumAttribute("2816013")]
        Item2816013,

        [System.Xml.Serialization.XmlEnumAttribute("2816023")]
        Item2816023,

        [System.Xml.Serialization.XmlEnumAttribute("2816033")]
        Item2816033,

        [System.Xml.Serialization.XmlEnumAttribute("2816043")]
        Item2816043,

        [System.Xml.Serialization.XmlEnumAttribute("2817011")]
        Item2817011,

        [System.Xml.Serialization.XmlEnumAttribute("2817022")]
        Item2817022,

        [System.Xml.Serialization.XmlEnumAttribute("2817032")]
        Item2817032,

        [System.Xml.Serialization.XmlEnumAttribute("2817043")]
        Item2817043,

        [System.Xml.Serialization.XmlEnumAttribute("2817052")]
        Item2817052,

        [System.Xml.Serialization.XmlEnumAttribute("2817062")]
        Item2817062,

        [System.Xml.Serialization.XmlEnumAttribute("2817072")]
        Item2817072,

        [System.Xml.Serialization.XmlEnumAttribute("2817082")]
        Item2817082,

        [System.Xml.Serialization.XmlEnumAttribute("2818012")]
        Item2818012,

        [System.Xml.Serialization.XmlEnumAttribute("2818022")]
        Item2818022,

        [System.Xml.Serialization.XmlEnumAttribute("2818033")]
        Item2818033,

        [System.Xml.Serialization.XmlEnumAttribute("2819012")]
        Item2819012,

        [System.Xml.Serialization.XmlEnumAttribute("2819022")]
        Item2819022,

        [System.Xml.Serialization.XmlEnumAttribute("2819033")]
        Item2819033,

        [System.Xml.Serialization.XmlEnumAttribute("2861011")]
        Item2861011,

        [System.Xml.Serialization.XmlEnumAttribute("2862011")]
        Item2862011,

        [System.Xml.Serialization.XmlEnumAttribute("3001011")]
        Item3001011,

        [System.Xml.Serialization.XmlEnumAttribute("3001022")]
        Item3001022,

        [System.Xml.Serialization.XmlEnumAttribute("3001032")]
        Item3001032,

        [System.Xml.Serialization.XmlEnumAttribute("3001043")]
        Item3001043,

        [System.Xml.Serialization.XmlEnumAttribute("3001053")]
        Item3001053,

        [System.Xml.Serialization.XmlEnumAttribute("3002011")]
        Item3002011,

        [System.Xml.Serialization.XmlEnumAttribute("3002022")]
        Item3002022,

        [System.Xml.Serialization.XmlEnumAttribute("3002032")]
        Item3002032,

        [System.Xml.Serialization.XmlEnumAttribute("3002043")]
        Item3002043,

        [System.Xml.Serialization.XmlEnumAttribute("3002052")]
        Item3002052,

        [System.Xml.Serialization.XmlEnumAttribute("3002062")]
        Item3002062,

        [System.Xml.Serialization.XmlEnumAttribute("3002073")]
        Item3002073,

        [System.Xml.Serialization.XmlEnumAttribute("3002083")]
        Item3002083,

        [System.Xml.Serialization.XmlEnumAttribute("3003011")]
        Item3003011,

        [System.Xml.Serialization.XmlEnumAttribute("3003023")]
        Item3003023,

        [System.Xml.Serialization.XmlEnumAttribute("3003032")]
        Item3003032,

        [System.Xml.Serialization.XmlEnumAttribute("3003042")]
        Item3003042,

        [System.Xml.Serialization.XmlEnumAttribute("3003053")]
        Item3003053,

        [System.Xml.Serialization.XmlEnumAttribute("3003062")]
        Item3003062,

        [System.Xml.Serialization.XmlEnumAttribute("3003072")]
        Item3003072,

        [System.Xml.Serialization.XmlEnumAttribute("3003082")]
        Item3003082,

        [System.Xml.Serialization.XmlEnumAttribute("3003093")]
        Item3003093,

        [System.Xml.Serialization.XmlEnumAttribute("3003103")]
        Item3003103,

        [System.Xml.Serialization.XmlEnumAttribute("3004013")]
        Item3004013,

        [System.Xml.Serialization.XmlEnumAttribute("3004023")]
        Item3004023,

        [System.Xml.Serialization.XmlEnumAttribute("3004033")]
        Item3004033,

        [System.Xml.Serialization.XmlEnumAttribute("3004042")]
        Item3004042,

        [System.Xml.Serialization.XmlEnumAttribute("3004052")]
        Item3004052,

        [System.Xml.Serialization.XmlEnumAttribute("3004063")]
        Item3004063,

        [System.Xml.Serialization.XmlEnumAttribute("3004073")]
        Item3004073,

        [System.Xml.Serialization.XmlEnumAttribute("3005012")]
        Item3005012,

        [System.Xml.Serialization.XmlEnumAttribute("3005023")]
        Item3005023,

        [System.Xml.Serialization.XmlEnumAttribute("3005032")]
        Item3005032,

        [System.Xml.Serialization.XmlEnumAttribute("3005043")]
        Item3005043,

        [System.Xml.Serialization.XmlEnumAttribute("3005053")]
        Item3005053,

        [System.Xml.Serialization.XmlEnumAttribute("3006013")]
        Item3006013,

        [System.Xml.Serialization.XmlEnumAttribute("3006023")]
        Item3006023,

        [System.Xml.Serialization.XmlEnumAttribute("3006032")]
        Item3006032,

        [System.Xml.Serialization.XmlEnumAttribute("3006043")]
        Item3006043,

        [System.Xml.Serialization.XmlEnumAttribute("3007012")]
        Item3007012,

        [System.Xml.Serialization.XmlEnumAttribute("3007022")]
        Item3007022,

        [System.Xml.Serialization.XmlEnumAttribute("3007032")]
        Item3007032,

        [System.Xml.Serialization.XmlEnumAttribute("3007042")]
        Item3007042,

        [System.Xml.Serialization.XmlEnumAttribute("3007052")]
        Item3007052,

        [System.Xml.Serialization.XmlEnumAttribute("3007062")]
        Item3007062,

        [System.Xml.Serialization.XmlEnumAttribute("3007072")]
        Item3007072,

        [System.Xml.Serialization.XmlEnumAttribute("3007082")]
        Item3007082,

        [System.Xml.Serialization.XmlEnumAttribute("3007093")]
        Item3007093,

        [System.Xml.Serialization.XmlEnumAttribute("3007102")]
        Item3007102,

        [System.Xml.Serialization.XmlEnumAttribute("3007112")]
        Item3007112,

        [System.Xml.Serialization.XmlEnumAttribute("3008012")]
        Item3008012,

        [System.Xml.Serialization.XmlEnumAttribute("3008022")]
        Item3008022,

        [System.Xml.Serialization.XmlEnumAttribute("3008033")]
        Item3008033,

        [System.Xml.Serialization.XmlEnumAttribute("3008042")]
        Item3008042,

        [System.Xml.Serialization.XmlEnumAttribute("3008052")]
        Item3008052,

        [System.Xml.Serialization.XmlEnumAttribute("3008062")]
        Item3008062,

        [System.Xml.Serialization.XmlEnumAttribute("3008072")]
        Item3008072,

        [System.Xml.Serialization.XmlEnumAttribute("3009011")]
        Item3009011,

        [System.Xml.Serialization.XmlEnumAttribute("3009022")]
        Item3009022,

        [System.Xml.Serialization.XmlEnumAttribute("3009032")]
        Item3009032,

        [System.Xml.Serialization.XmlEnumAttribute("3009043")]
        Item3009043,

        [System.Xml.Serialization.XmlEnumAttribute("3009052")]
        Item3009052,

        [System.Xml.Serialization.XmlEnumAttribute("3009063")]
        Item3009063,

        [System.Xml.Serialization.XmlEnumAttribute("3009072")]
        Item3009072,

        [System.Xml.Serialization.XmlEnumAttribute("3009082")]
        Item3009082,

        [System.Xml.Serialization.XmlEnumAttribute("3009092")]
        Item3009092,

        [System.Xml.Serialization.XmlEnumAttribute("3009102")]
        Item3009102,

        [System.Xml.Serialization.XmlEnumAttribute("3009113")]
        Item3009113,

        [System.Xml.Serialization.XmlEnumAttribute("3010013")]
        Item3010013,

        [System.Xml.Serialization.XmlEnumAttribute("3010022")]
        Item3010022,

        [System.Xml.Serialization.XmlEnumAttribute("3010032")]
        Item3010032,

        [System.Xml.Serialization.XmlEnumAttribute("3010043")]
        Item3010043,

        [System.Xml.Serialization.XmlEnumAttribute("3010052")]
        Item3010052,

        [System.Xml.Serialization.XmlEnumAttribute("3010062")]
        Item3010062,

        [System.Xml.Serialization.XmlEnumAttribute("3010073")]
        Item3010073,

        [System.Xml.Serialization.XmlEnumAttribute("3010082")]
        Item3010082,

        [System.Xml.Serialization.XmlEnumAttribute("3010092")]
        Item3010092,

        [System.Xml.Serialization.XmlEnumAttribute("3010103")]
        Item3010103,

        [System.Xml.Serialization.XmlEnumAttribute("3010112")]
        Item3010112,

        [System.Xml.Serialization.XmlEnumAttribute("3010123")]
        Item3010123,

        [System.Xml.Serialization.XmlEnumAttribute("3010132")]
        Item3010132,

        [System.Xml.Serialization.XmlEnumAttribute("3010142")]
        Item3010142,

        [System.Xml.Serialization.XmlEnumAttribute("3011011")]
        Item3011011,

        [System.Xml.Serialization.XmlEnumAttribute("3011023")]
        Item3011023,

        [System.Xml.Serialization.XmlEnumAttribute("3011032")]
        Item3011032,

        [System.Xml.Serialization.XmlEnumAttribute("3011043")]
        Item3011043,

        [System.Xml.Serialization.XmlEnumAttribute("3011053")]
        Item3011053,

        [System.Xml.Serialization.XmlEnumAttribute("3012011")]
        Item3012011,

        [System.Xml.Serialization.XmlEnumAttribute("3012023")]
        Item3012023,

        [System.Xml.Serialization.XmlEnumAttribute("3012033")]
        Item3012033,

        [System.Xml.Serialization.XmlEnumAttribute("3012043")]
        Item3012043,

        [System.Xml.Serialization.XmlEnumAttribute("3012052")]
        Item3012052,

        [System.Xml.Serialization.XmlEnumAttribute("3012063")]
        Item3012063,

        [System.Xml.Serialization.XmlEnumAttribute("3013012")]
        Item3013012,

        [System.Xml.Serialization.XmlEnumAttribute("3013022")]
        Item3013022,

        [System.Xml.Serialization.XmlEnumAttribute("3013033")]
        Item3013033,

        [System.Xml.Serialization.XmlEnumAttribute("3013043")]
        Item3013043,

        [System.Xml.Serialization.XmlEnumAttribute("3013052")]
        Item3013052,

        [System.Xml.Serialization.XmlEnumAttribute("3013062")]
        Item3013062,

        [System.Xml.Serialization.XmlEnumAttribute("3013072")]
        Item3013072,

        [System.Xml.Serialization.XmlEnumAttribute("3014012")]
        Item3014012,

        [System.Xml.Serialization.XmlEnumAttribute("3014022")]
        Item3014022,

        [System.Xml.Serialization.XmlEnumAttribute("3014033")]
        Item3014033,

        [System.Xml.Serialization.XmlEnumAttribute("3014043")]
        Item3014043,

        [System.Xml.Serialization.XmlEnumAttribute("3015012")]
        Item3015012,

        [System.Xml.Serialization.XmlEnumAttribute("3015023")]
        Item3015023,

        [System.Xml.Serialization.XmlEnumAttribute("3015032")]
        Item3015032,

        [System.Xml.Serialization.XmlEnumAttribute("3015043")]
        Item3015043,

        [System.Xml.Serialization.XmlEnumAttribute("3015053")]
        Item3015053,

        [System.Xml.Serialization.XmlEnumAttribute("3015063")]
        Item3015063,

        [System.Xml.Serialization.XmlEnumAttribute("3016013")]
        Item3016013,

        [System.Xml.Serialization.XmlEnumAttribute("3016023")]
        Item3016023,

        [System.Xml.Serialization.XmlEnumAttribute("3016032")]
        Item3016032,

        [System.Xml.Serialization.XmlEnumAttribute("3017011")]
        Item3017011,

        [System.Xml.Serialization.XmlEnumAttribute("3017023")]
        Item3017023,

        [System.Xml.Serialization.XmlEnumAttribute("3017033")]
        Item3017033,

        [System.Xml.Serialization.XmlEnumAttribute("3017042")]
        Item3017042,

        [System.Xml.Serialization.XmlEnumAttribute("3017052")]
        Item3017052,

        [System.Xml.Serialization.XmlEnumAttribute("3017063")]
        Item3017063,

        [System.Xml.Serialization.XmlEnumAttribute("3017072")]
        Item3017072,

        [System.Xml.Serialization.XmlEnumAttribute("3017082")]
        Item3017082,

        [System.Xml.Serialization.XmlEnumAttribute("3018012")]
        Item3018012,

        [System.Xml.Serialization.XmlEnumAttribute("3018022")]
        Item3018022,

        [System.Xml.Serialization.XmlEnumAttribute("3018033")]
        Item3018033,

        [System.Xml.Serialization.XmlEnumAttribute("3018042")]
        Item3018042,

        [System.Xml.Serialization.XmlEnumAttribute("3018052")]
        Item3018052,

        [System.Xml.Serialization.XmlEnumAttribute("3018063")]
        Item3018063,

        [System.Xml.Serialization.XmlEnumAttribute("3018073")]
        Item3018073,

        [System.Xml.Serialization.XmlEnumAttribute("3019011")]
        Item3019011,

        [System.Xml.Serialization.XmlEnumAttribute("3019022")]
        Item3019022,

        [System.Xml.Serialization.XmlEnumAttribute("3019032")]
        Item3019032,

        [System.Xml.Serialization.XmlEnumAttribute("3019043")]
        Item3019043,

        [System.Xml.Serialization.XmlEnumAttribute("3019052")]
        Item3019052,

        [System.Xml.Serialization.XmlEnumAttribute("3019062")]
        Item3019062,

        [System.Xml.Serialization.XmlEnumAttribute("3019073")]
        Item3019073,

        [System.Xml.Serialization.XmlEnumAttribute("3019083")]
        Item3019083,

        [System.Xml.Serialization.XmlEnumAttribute("3019093")]
        Item3019093,

        [System.Xml.Serialization.XmlEnumAttribute("3020013")]
        Item3020013,

        [System.Xml.Serialization.XmlEnumAttribute("3020022")]
        Item3020022,

        [System.Xml.Serialization.XmlEnumAttribute("3020033")]
        Item3020033,

        [System.Xml.Serialization.XmlEnumAttribute("3020042")]
        Item3020042,

        [System.Xml.Serialization.XmlEnumAttribute("3020052")]
        Item3020052,

        [System.Xml.Serialization.XmlEnumAttribute("3020063")]
        Item3020063,

        [System.Xml.Serialization.XmlEnumAttribute("3021011")]
        Item3021011,

        [System.Xml.Serialization.XmlEnumAttribute("3021021")]
        Item3021021,

        [System.Xml.Serialization.XmlEnumAttribute("3021033")]
        Item3021033,

        [System.Xml.Serialization.XmlEnumAttribute("3021042")]
        Item3021042,

        [System.Xml.Serialization.XmlEnumAttribute("3021052")]
        Item3021052,

        [System.Xml.Serialization.XmlEnumAttribute("3021062")]
        Item3021062,

        [System.Xml.Serialization.XmlEnumAttribute("3021072")]
        Item3021072,

        [System.Xml.Serialization.XmlEnumAttribute("3021083")]
        Item3021083,

        [System.Xml.Serialization.XmlEnumAttribute("3021093")]
        Item3021093,

        [System.Xml.Serialization.XmlEnumAttribute("3021103")]
        Item3021103,

        [System.Xml.Serialization.XmlEnumAttribute("3021113")]
        Item3021113,

        [System.Xml.Serialization.XmlEnumAttribute("3021123")]
        Item3021123,

        [System.Xml.Serialization.XmlEnumAttribute("3021132")]
        Item3021132,

        [System.Xml.Serialization.XmlEnumAttribute("3021143")]
        Item3021143,

        [System.Xml.Serialization.XmlEnumAttribute("3021152")]
        Item3021152,

        [System.Xml.Serialization.XmlEnumAttribute("3021163")]
        Item3021163,

        [System.Xml.Serialization.XmlEnumAttribute("3021172")]
        Item3021172,

        [System.Xml.Serialization.XmlEnumAttribute("3022013")]
        Item3022013,

        [System.Xml.Serialization.XmlEnumAttribute("3022023")]
        Item3022023,

        [System.Xml.Serialization.XmlEnumAttribute("3022033")]
        Item3022033,

        [System.Xml.Serialization.XmlEnumAttribute("3022042")]
        Item3022042,

        [System.Xml.Serialization.XmlEnumAttribute("3022053")]
        Item3022053,

        [System.Xml.Serialization.XmlEnumAttribute("3023011")]
        Item3023011,

        [System.Xml.Serialization.XmlEnumAttribute("3023022")]
        Item3023022,

        [System.Xml.Serialization.XmlEnumAttribute("3023032")]
        Item3023032,

        [System.Xml.Serialization.XmlEnumAttribute("3023042")]
        Item3023042,

        [System.Xml.Serialization.XmlEnumAttribute("3023052")]
        Item3023052,

        [System.Xml.Serialization.XmlEnumAttribute("3023062")]
        Item3023062,

        [System.Xml.Serialization.XmlEnumAttribute("3023072")]
        Item3023072,

        [System.Xml.Serialization.XmlEnumAttribute("3023083")]
        Item3023083,

        [System.Xml.Serialization.XmlEnumAttribute("3024011")]
        Item3024011,

        [System.Xml.Serialization.XmlEnumAttribute("3024022")]
        Item3024022,

        [System.Xml.Serialization.XmlEnumAttribute("3024032")]
        Item3024032,

        [System.Xml.Serialization.XmlEnumAttribute("3024042")]
        Item3024042,

        [System.Xml.Serialization.XmlEnumAttribute("3024053")]
        Item3024053,

        [System.Xml.Serialization.XmlEnumAttribute("3024063")]
        Item3024063,

        [System.Xml.Serialization.XmlEnumAttribute("3024073")]
        Item3024073,

        [System.Xml.Serialization.XmlEnumAttribute("3024083")]
        Item3024083,

        [System.Xml.Serialization.XmlEnumAttribute("3025012")]
        Item3025012,

        [System.Xml.Serialization.XmlEnumAttribute("3025022")]
        Item3025022,

        [System.Xml.Serialization.XmlEnumAttribute("3025032")]
        Item3025032,

        [System.Xml.Serialization.XmlEnumAttribute("3025043")]
        Item3025043,

        [System.Xml.Serialization.XmlEnumAttribute("3025052")]
        Item3025052,

        [System.Xml.Serialization.XmlEnumAttribute("3026012")]
        Item3026012,

        [System.Xml.Serialization.XmlEnumAttribute("3026023")]
        Item3026023,

        [System.Xml.Serialization.XmlEnumAttribute("3026033")]
        Item3026033,

        [System.Xml.Serialization.XmlEnumAttribute("3026043")]
        Item3026043,

        [System.Xml.Serialization.XmlEnumAttribute("3027011")]
        Item3027011,

        [System.Xml.Serialization.XmlEnumAttribute("3027022")]
        Item3027022,

        [System.Xml.Serialization.XmlEnumAttribute("3027033")]
        Item3027033,

        [System.Xml.Serialization.XmlEnumAttribute("3027042")]
        Item3027042,

        [System.Xml.Serialization.XmlEnumAttribute("3027052")]
        Item3027052,

        [System.Xml.Serialization.XmlEnumAttribute("3027062")]
        Item3027062,

        [System.Xml.Serialization.XmlEnumAttribute("3027073")]
        Item3027073,

        [System.Xml.Serialization.XmlEnumAttribute("3027082")]
        Item3027082,

        [System.Xml.Serialization.XmlEnumAttribute("3027092")]
        Item3027092,

        [System.Xml.Serialization.XmlEnumAttribute("3028011")]
        Item3028011,

        [System.Xml.Serialization.XmlEnumAttribute("3028022")]
        Item3028022,

        [System.Xml.Serialization.XmlEnumAttribute("3028033")]
        Item3028033,

        [System.Xml.Serialization.XmlEnumAttribute("3028042")]
        Item3028042,

        [System.Xml.Serialization.XmlEnumAttribute("3028053")]
        Item3028053,

        [System.Xml.Serialization.XmlEnumAttribute("3028062")]
        Item3028062,

        [System.Xml.Serialization.XmlEnumAttribute("3028072")]
        Item3028072,

        [System.Xml.Serialization.XmlEnumAttribute("3029012")]
        Item3029012,

        [System.Xml.Serialization.XmlEnumAttribute("3029022")]
        Item3029022,

        [System.Xml.Serialization.XmlEnumAttribute("3029033")]
        Item3029033,

        [System.Xml.Serialization.XmlEnumAttribute("3030012")]
        Item3030012,

        [System.Xml.Serialization.XmlEnumAttribute("3030023")]
        Item3030023,

        [System.Xml.Serialization.XmlEnumAttribute("3030033")]
        Item3030033,

        [System.Xml.Serialization.XmlEnumAttribute("3030043")]
        Item3030043,

        [System.Xml.Serialization.XmlEnumAttribute("3030053")]
        Item3030053,

        [System.Xml.Serialization.XmlEnumAttribute("3031011")]
        Item3031011,

        [System.Xml.Serialization.XmlEnumAttribute("3031023")]
        Item3031023,

        [System.Xml.Serialization.XmlEnumAttribute("3031033")]
        Item3031033,

        [System.Xml.Serialization.XmlEnumAttribute("3031042")]
        Item3031042,

        [System.Xml.Serialization.XmlEnumAttribute("3031053")]
        Item3031053,

        [System.Xml.Serialization.XmlEnumAttribute("3031062")]
        Item3031062,

        [System.Xml.Serialization.XmlEnumAttribute("3031072")]
        Item3031072,

        [System.Xml.Serialization.XmlEnumAttribute("3031082")]
        Item3031082,

        [System.Xml.Serialization.XmlEnumAttribute("3061011")]
        Item3061011,

        [System.Xml.Serialization.XmlEnumAttribute("3062011")]
        Item3062011,

        [System.Xml.Serialization.XmlEnumAttribute("3063011")]
        Item3063011,

        [System.Xml.Serialization.XmlEnumAttribute("3064011")]
        Item3064011,

        [System.Xml.Serialization.XmlEnumAttribute("3201011")]
        Item3201011,

        [System.Xml.Serialization.XmlEnumAttribute("3201022")]
        Item3201022,

        [System.Xml.Serialization.XmlEnumAttribute("3201033")]
        Item3201033,

        [System.Xml.Serialization.XmlEnumAttribute("3201043")]
        Item3201043,

        [System.Xml.Serialization.XmlEnumAttribute("3202012")]
        Item3202012,

        [System.Xml.Serialization.XmlEnumAttribute("3202023")]
        Item3202023,

        [System.Xml.Serialization.XmlEnumAttribute("3202033")]
        Item3202033,

        [System.Xml.Serialization.XmlEnumAttribute("3202042")]
        Item3202042,

        [System.Xml.Serialization.XmlEnumAttribute("3202053")]
        Item3202053,

        [System.Xml.Serialization.XmlEnumAttribute("3202063")]
        Item3202063,

        [System.Xml.Serialization.XmlEnumAttribute("3203013")]
        Item3203013,

        [System.Xml.Serialization.XmlEnumAttribute("3203023")]
        Item3203023,

        [System.Xml.Serialization.XmlEnumAttribute("3203033")]
        Item3203033,

        [System.Xml.Serialization.XmlEnumAttribute("3203042")]
        Item3203042,

        [System.Xml.Serialization.XmlEnumAttribute("3203052")]
        Item3203052,

        [System.Xml.Serialization.XmlEnumAttribute("3203063")]
        Item3203063,

        [System.Xml.Serialization.XmlEnumAttribute("3204023")]
        Item3204023,

        [System.Xml.Serialization.XmlEnumAttribute("3204033")]
        Item3204033,

        [System.Xml.Serialization.XmlEnumAttribute("3204043")]
        Item3204043,

        [System.Xml.Serialization.XmlEnumAttribute("3204052")]
        Item3204052,

        [System.Xml.Serialization.XmlEnumAttribute("3204062")]
        Item3204062,

        [System.Xml.Serialization.XmlEnumAttribute("3204073")]
        Item3204073,

        [System.Xml.Serialization.XmlEnumAttribute("3205012")]
        Item3205012,

        [System.Xml.Serialization.XmlEnumAttribute("3205023")]
        Item3205023,

        [System.Xml.Serialization.XmlEnumAttribute("3205032")]
        Item3205032,

        [System.Xml.Serialization.XmlEnumAttribute("3205043")]
        Item3205043,

        [System.Xml.Serialization.XmlEnumAttribute("3205072")]
        Item3205072,

        [System.Xml.Serialization.XmlEnumAttribute("3205083")]
        Item3205083,

        [System.Xml.Serialization.XmlEnumAttribute("3206012")]
        Item3206012,

        [System.Xml.Serialization.XmlEnumAttribute("3206023")]
        Item3206023,

        [System.Xml.Serialization.XmlEnumAttribute("3206033")]
        Item3206033,

        [System.Xml.Serialization.XmlEnumAttribute("3206043")]
        Item3206043,

        [System.Xml.Serialization.XmlEnumAttribute("3206053")]
        Item3206053,

        [System.Xml.Serialization.XmlEnumAttribute("3206063")]
        Item3206063,

        [System.Xml.Serialization.XmlEnumAttribute("3206072")]
        Item3206072,

        [System.Xml.Serialization.XmlEnumAttribute("3206083")]
        Item3206083,

        [System.Xml.Serialization.XmlEnumAttribute("3206092")]
        Item3206092,

        [System.Xml.Serialization.XmlEnumAttribute("3207013")]
        Item3207013,

        [System.Xml.Serialization.XmlEnumAttribute("3207023")]
        Item3207023,

        [System.Xml.Serialization.XmlEnumAttribute("3207033")]
        Item3207033,

        [System.Xml.Serialization.XmlEnumAttribute("3207043")]
        Item3207043,

        [System.Xml.Serialization.XmlEnumAttribute("3207052")]
        Item3207052,

        [System.Xml.Serialization.XmlEnumAttribute("3207063")]
        Item3207063,

        [System.Xml.Serialization.XmlEnumAttribute("3208011")]
        Item3208011,

        [System.Xml.Serialization.XmlEnumAttribute("3208022")]
        Item3208022,

        [System.Xml.Serialization.XmlEnumAttribute("3208033")]
        Item3208033,

        [System.Xml.Serialization.XmlEnumAttribute("3208042")]
        Item3208042,

        [System.Xml.Serialization.XmlEnumAttribute("3208052")]
        Item3208052,

        [System.Xml.Serialization.XmlEnumAttribute("3208062")]
        Item3208062,

        [System.Xml.Serialization.XmlEnumAttribute("3208072")]
        Item3208072,

        [System.Xml.Serialization.XmlEnumAttribute("3209012")]
        Item3209012,

        [System.Xml.Serialization.XmlEnumAttribute("3209022")]
        Item3209022,

        [System.Xml.Serialization.XmlEnumAttribute("3209033")]
        Item3209033,

        [System.Xml.Serialization.XmlEnumAttribute("3209042")]
        Item3209042,

        [System.Xml.Serialization.XmlEnumAttribute("3209052")]
        Item3209052,

        [System.Xml.Serialization.XmlEnumAttribute("3209063")]
        Item3209063,

        [System.Xml.Serialization.XmlEnumAttribute("3209073")]
        Item3209073,

        [System.Xml.Serialization.XmlEnumAttribute("3209082")]
        Item3209082,

        [System.Xml.Serialization.XmlEnumAttribute("3210013")]
        Item3210013,

        [System.Xml.Serialization.XmlEnumAttribute("3210022")]
        Item3210022,

        [System.Xml.Serialization.XmlEnumAttribute("3210033")]
        Item3210033,

        [System.Xml.Serialization.XmlEnumAttribute("3210043")]
        Item3210043,

        [System.Xml.Serialization.XmlEnumAttribute("3210052")]
        Item3210052,

        [System.Xml.Serialization.XmlEnumAttribute("3211012")]
        Item3211012,

        [System.Xml.Serialization.XmlEnumAttribute("3211022")]
        Item3211022,

        [System.Xml.Serialization.XmlEnumAttribute("3211033")]
        Item3211033,

        [System.Xml.Serialization.XmlEnumAttribute("3211043")]
        Item3211043,

        [System.Xml.Serialization.XmlEnumAttribute("3212012")]
        Item3212012,

        [System.Xml.Serialization.XmlEnumAttribute("3212022")]
        Item3212022,

        [System.Xml.Serialization.XmlEnumAttribute("3212033")]
        Item3212033,

        [System.Xml.Serialization.XmlEnumAttribute("3212042")]
        Item3212042,

        [System.Xml.Serialization.XmlEnumAttribute("3212053")]
        Item3212053,

        [System.Xml.Serialization.XmlEnumAttribute("3212062")]
        Item3212062,

        [System.Xml.Serialization.XmlEnumAttribute("3213011")]
        Item3213011,

        [System.Xml.Serialization.XmlEnumAttribute("3213021")]
        Item3213021,

        [System.Xml.Serialization.XmlEnumAttribute("3213032")]
        Item3213032,

        [System.Xml.Serialization.XmlEnumAttribute("3213042")]
        Item3213042,

        [System.Xml.Serialization.XmlEnumAttribute("3213052")]
        Item3213052,

        [System.Xml.Serialization.XmlEnumAttribute("3213062")]
        Item3213062,

        [System.Xml.Serialization.XmlEnumAttribute("3214011")]
        Item3214011,

        [System.Xml.Serialization.XmlEnumAttribute("3214023")]
        Item3214023,

        [System.Xml.Serialization.XmlEnumAttribute("3214033")]
        Item3214033,

        [System.Xml.Serialization.XmlEnumAttribute("3214042")]
        Item3214042,

        [System.Xml.Serialization.XmlEnumAttribute("3214053")]
        Item3214053,

        [System.Xml.Serialization.XmlEnumAttribute("3214062")]
        Item3214062,

        [System.Xml.Serialization.XmlEnumAttribute("3214082")]
        Item3214082,

        [System.Xml.Serialization.XmlEnumAttribute("3214092")]
        Item3214092,

        [System.Xml.Serialization.XmlEnumAttribute("3214102")]
        Item3214102,

        [System.Xml.Serialization.XmlEnumAttribute("3214113")]
        Item3214113,

        [System.Xml.Serialization.XmlEnumAttribute("3215011")]
        Item3215011,

        [System.Xml.Serialization.XmlEnumAttribute("3215023")]
        Item3215023,

        [System.Xml.Serialization.XmlEnumAttribute("3215033")]
        Item3215033,

        [System.Xml.Serialization.XmlEnumAttribute("3215043")]
        Item3215043,

        [System.Xml.Serialization.XmlEnumAttribute("3215052")]
        Item3215052,

        [System.Xml.Serialization.XmlEnumAttribute("3215062")]
        Item3215062,

        [System.Xml.Serialization.XmlEnumAttribute("3216011")]
        Item3216011,

        [System.Xml.Serialization.XmlEnumAttribute("3216022")]
        Item3216022,

        [System.Xml.Serialization.XmlEnumAttribute("3216033")]
        Item3216033,

        [System.Xml.Serialization.XmlEnumAttribute("3216042")]
        Item3216042,

        [System.Xml.Serialization.XmlEnumAttribute("3216052")]
        Item3216052,

        [System.Xml.Serialization.XmlEnumAttribute("3216062")]
        Item3216062,

        [System.Xml.Serialization.XmlEnumAttribute("3217011")]
        Item3217011,

        [System.Xml.Serialization.XmlEnumAttribute("3217023")]
        Item3217023,

        [System.Xml.Serialization.XmlEnumAttribute("3217033")]
        Item3217033,

        [System.Xml.Serialization.XmlEnumAttribute("3217043")]
        Item3217043,

        [System.Xml.Serialization.XmlEnumAttribute("3217052")]
        Item3217052,

        [System.Xml.Serialization.XmlEnumAttribute("3218013")]
        Item3218013,

        [System.Xml.Serialization.XmlEnumAttribute("3218023")]
        Item3218023,

        [System.Xml.Serialization.XmlEnumAttribute("3218032")]
        Item3218032,

        [System.Xml.Serialization.XmlEnumAttribute("3218043")]
        Item3218043,

        [System.Xml.Serialization.XmlEnumAttribute("3218053")]
        Item3218053,

        [System.Xml.Serialization.XmlEnumAttribute("3261011")]
        Item3261011,

        [System.Xml.Serialization.XmlEnumAttribute("3262011")]
        Item3262011,

        [System.Xml.Serialization.XmlEnumAttribute("3263011")]
        Item3263011,
    }
}
