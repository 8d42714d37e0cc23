using System.Xml.Serialization;

namespace FENLETEC.Classes.SD2.N6V6_0E {
    [System.Serializable, System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/07/eD/KodyGMIN/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    public enum TKodGminy {

        [XmlEnum("0201011")]
        Item0201011,

        [XmlEnum("0201022")]
        Item0201022,

        [XmlEnum("0201032")]
        Item0201032,

        [XmlEnum("0201043")]
        Item0201043,

        [XmlEnum("0201052")]
        Item0201052,

        [XmlEnum("0201062")]
        Item0201062,

        [XmlEnum("0202011")]
        Item0202011,

        [XmlEnum("0202021")]
        Item0202021,

        [XmlEnum("0202033")]
        Item0202033,

        [XmlEnum("0202041")]
        Item0202041,

        [XmlEnum("0202052")]
        Item0202052,

        [XmlEnum("0202062")]
        Item0202062,

        [XmlEnum("0202073")]
        Item0202073,

        [XmlEnum("0203011")]
        Item0203011,

        [XmlEnum("0203022")]
        Item0203022,

        [XmlEnum("0203032")]
        Item0203032,

        [XmlEnum("0203042")]
        Item0203042,

        [XmlEnum("0203052")]
        Item0203052,

        [XmlEnum("0203062")]
        Item0203062,

        [XmlEnum("0204013")]
        Item0204013,

        [XmlEnum("0204022")]
        Item0204022,

        [XmlEnum("0204032")]
        Item0204032,

        [XmlEnum("0204043")]
        Item0204043,

        [XmlEnum("0205011")]
        Item0205011,

        [XmlEnum("0205023")]
        Item0205023,

        [XmlEnum("0205032")]
        Item0205032,

        [XmlEnum("0205042")]
        Item0205042,

        [XmlEnum("0205052")]
        Item0205052,

        [XmlEnum("0205062")]
        Item0205062,

        [XmlEnum("0206011")]
        Item0206011,

        [XmlEnum("0206021")]
        Item0206021,

        [XmlEnum("0206031")]
        Item0206031,

        [XmlEnum("0206041")]
        Item0206041,

        [XmlEnum("0206052")]
        Item0206052,

        [XmlEnum("0206062")]
        Item0206062,

        [XmlEnum("0206072")]
        Item0206072,

        [XmlEnum("0206082")]
        Item0206082,

        [XmlEnum("0206092")]
        Item0206092,

        [XmlEnum("0207011")]
        Item0207011,

        [XmlEnum("0207022")]
        Item0207022,

        [XmlEnum("0207033")]
        Item0207033,

        [XmlEnum("0207042")]
        Item0207042,

        [XmlEnum("0208011")]
        Item0208011,

        [XmlEnum("0208021")]
        Item0208021,

        [XmlEnum("0208031")]
        Item0208031,

        [XmlEnum("0208041")]
        Item0208041,

        [XmlEnum("0208051")]
        Item0208051,

        [XmlEnum("0208063")]
        Item0208063,

        [XmlEnum("0208072")]
        Item0208072,

        [XmlEnum("0208083")]
        Item0208083,

        [XmlEnum("0208092")]
        Item0208092,

        [XmlEnum("0208103")]
        Item0208103,

        [XmlEnum("0208112")]
        Item0208112,

        [XmlEnum("0208123")]
        Item0208123,

        [XmlEnum("0208133")]
        Item0208133,

        [XmlEnum("0208143")]
        Item0208143,

        [XmlEnum("0209011")]
        Item0209011,

        [XmlEnum("0209022")]
        Item0209022,

        [XmlEnum("0209032")]
        Item0209032,

        [XmlEnum("0209042")]
        Item0209042,

        [XmlEnum("0209052")]
        Item0209052,

        [XmlEnum("0209062")]
        Item0209062,

        [XmlEnum("0209073")]
        Item0209073,

        [XmlEnum("0209082")]
        Item0209082,

        [XmlEnum("0210011")]
        Item0210011,

        [XmlEnum("0210021")]
        Item0210021,

        [XmlEnum("0210033")]
        Item0210033,

        [XmlEnum("0210042")]
        Item0210042,

        [XmlEnum("0210053")]
        Item0210053,

        [XmlEnum("0210062")]
        Item0210062,

        [XmlEnum("0210072")]
        Item0210072,

        [XmlEnum("0211011")]
        Item0211011,

        [XmlEnum("0211022")]
        Item0211022,

        [XmlEnum("0211032")]
        Item0211032,

        [XmlEnum("0211043")]
        Item0211043,

        [XmlEnum("0212013")]
        Item0212013,

        [XmlEnum("0212023")]
        Item0212023,

        [XmlEnum("0212033")]
        Item0212033,

        [XmlEnum("0212043")]
        Item0212043,

        [XmlEnum("0212053")]
        Item0212053,

        [XmlEnum("0213012")]
        Item0213012,

        [XmlEnum("0213022")]
        Item0213022,

        [XmlEnum("0213033")]
        Item0213033,

        [XmlEnum("0214011")]
        Item0214011,

        [XmlEnum("0214023")]
        Item0214023,

        [XmlEnum("0214032")]
        Item0214032,

        [XmlEnum("0214042")]
        Item0214042,

        [XmlEnum("0214053")]
        Item0214053,

        [XmlEnum("0214062")]
        Item0214062,

        [XmlEnum("0214073")]
        Item0214073,

        [XmlEnum("0214083")]
        Item0214083,

        [XmlEnum("0215011")]
        Item0215011,

        [XmlEnum("0215022")]
        Item0215022,

        [XmlEnum("0215033")]
        Item0215033,

        [XmlEnum("0215042")]
        Item0215042,

        [XmlEnum("0216013")]
        Item0216013,

        [XmlEnum("0216022")]
        Item0216022,

        [XmlEnum("0216032")]
        Item0216032,

        [XmlEnum("0216043")]
        Item0216043,

        [XmlEnum("0216053")]
        Item0216053,

        [XmlEnum("0216062")]
        Item0216062,

        [XmlEnum("0217012")]
        Item0217012,

        [XmlEnum("0217022")]
        Item0217022,

        [XmlEnum("0217032")]
        Item0217032,

        [XmlEnum("0217043")]
        Item0217043,

        [XmlEnum("0217053")]
        Item0217053,

        [XmlEnum("0218012")]
        Item0218012,

        [XmlEnum("0218022")]
        Item0218022,

        [XmlEnum("0218032")]
        Item0218032,

        [XmlEnum("0218043")]
        Item0218043,

        [XmlEnum("0218052")]
        Item0218052,

        [XmlEnum("0219011")]
        Item0219011,

        [XmlEnum("0219021")]
        Item0219021,

        [XmlEnum("0219032")]
        Item0219032,

        [XmlEnum("0219043")]
        Item0219043,

        [XmlEnum("0219052")]
        Item0219052,

        [XmlEnum("0219063")]
        Item0219063,

        [XmlEnum("0219072")]
        Item0219072,

        [XmlEnum("0219083")]
        Item0219083,

        [XmlEnum("0220013")]
        Item0220013,

        [XmlEnum("0220023")]
        Item0220023,

        [XmlEnum("0220033")]
        Item0220033,

        [XmlEnum("0220042")]
        Item0220042,

        [XmlEnum("0220052")]
        Item0220052,

        [XmlEnum("0220063")]
        Item0220063,

        [XmlEnum("0221011")]
        Item0221011,

        [XmlEnum("0221021")]
        Item0221021,

        [XmlEnum("0221031")]
        Item0221031,

        [XmlEnum("0221042")]
        Item0221042,

        [XmlEnum("0221053")]
        Item0221053,

        [XmlEnum("0221063")]
        Item0221063,

        [XmlEnum("0221072")]
        Item0221072,

        [XmlEnum("0221082")]
        Item0221082,

        [XmlEnum("0222013")]
        Item0222013,

        [XmlEnum("0222022")]
        Item0222022,

        [XmlEnum("0222033")]
        Item0222033,

        [XmlEnum("0223012")]
        Item0223012,

        [XmlEnum("0223022")]
        Item0223022,

        [XmlEnum("0223032")]
        Item0223032,

        [XmlEnum("0223043")]
        Item0223043,

        [XmlEnum("0223052")]
        Item0223052,

        [XmlEnum("0223062")]
        Item0223062,

        [XmlEnum("0223073")]
        Item0223073,

        [XmlEnum("0223083")]
        Item0223083,

        [XmlEnum("0223092")]
        Item0223092,

        [XmlEnum("0224013")]
        Item0224013,

        [XmlEnum("0224022")]
        Item0224022,

        [XmlEnum("0224033")]
        Item0224033,

        [XmlEnum("0224042")]
        Item0224042,

        [XmlEnum("0224053")]
        Item0224053,

        [XmlEnum("0224063")]
        Item0224063,

        [XmlEnum("0224073")]
        Item0224073,

        [XmlEnum("0225011")]
        Item0225011,

        [XmlEnum("0225021")]
        Item0225021,

        [XmlEnum("0225033")]
        Item0225033,

        [XmlEnum("0225043")]
        Item0225043,

        [XmlEnum("0225052")]
        Item0225052,

        [XmlEnum("0225063")]
        Item0225063,

        [XmlEnum("0225072")]
        Item0225072,

        [XmlEnum("0226011")]
        Item0226011,

        [XmlEnum("0226021")]
        Item0226021,

        [XmlEnum("0226032")]
        Item0226032,

        [XmlEnum("0226043")]
        Item0226043,

        [XmlEnum("0226052")]
        Item0226052,

        [XmlEnum("0226062")]
        Item0226062,

        [XmlEnum("0261011")]
        Item0261011,

        [XmlEnum("0262011")]
        Item0262011,

        [XmlEnum("0264011")]
        Item0264011,

        [XmlEnum("0265011")]
        Item0265011,

        [XmlEnum("0401011")]
        Item0401011,

        [XmlEnum("0401021")]
        Item0401021,

        [XmlEnum("0401031")]
        Item0401031,

        [XmlEnum("0401042")]
        Item0401042,

        [XmlEnum("0401052")]
        Item0401052,

        [XmlEnum("0401062")]
        Item0401062,

        [XmlEnum("0401072")]
        Item0401072,

        [XmlEnum("0401082")]
        Item0401082,

        [XmlEnum("0401092")]
        Item0401092,

        [XmlEnum("0402011")]
        Item0402011,

        [XmlEnum("0402022")]
        Item0402022,

        [XmlEnum("0402032")]
        Item0402032,

        [XmlEnum("0402042")]
        Item0402042,

        [XmlEnum("0402053")]
        Item0402053,

        [XmlEnum("0402062")]
        Item0402062,

        [XmlEnum("0402073")]
        Item0402073,

        [XmlEnum("0402082")]
        Item0402082,

        [XmlEnum("0402092")]
        Item0402092,

        [XmlEnum("0402102")]
        Item0402102,

        [XmlEnum("0403012")]
        Item0403012,

        [XmlEnum("0403022")]
        Item0403022,

        [XmlEnum("0403032")]
        Item0403032,

        [XmlEnum("0403043")]
        Item0403043,

        [XmlEnum("0403052")]
        Item0403052,

        [XmlEnum("0403062")]
        Item0403062,

        [XmlEnum("0403072")]
        Item0403072,

        [XmlEnum("0403083")]
        Item0403083,

        [XmlEnum("0404011")]
        Item0404011,

        [XmlEnum("0404022")]
        Item0404022,

        [XmlEnum("0404032")]
        Item0404032,

        [XmlEnum("0404042")]
        Item0404042,

        [XmlEnum("0404052")]
        Item0404052,

        [XmlEnum("0404062")]
        Item0404062,

        [XmlEnum("0404072")]
        Item0404072,

        [XmlEnum("0405011")]
        Item0405011,

        [XmlEnum("0405022")]
        Item0405022,

        [XmlEnum("0405032")]
        Item0405032,

        [XmlEnum("0405043")]
        Item0405043,

        [XmlEnum("0405052")]
        Item0405052,

        [XmlEnum("0405062")]
        Item0405062,

        [XmlEnum("0406012")]
        Item0406012,

        [XmlEnum("0406022")]
        Item0406022,

        [XmlEnum("0406033")]
        Item0406033,

        [XmlEnum("0406043")]
        Item0406043,

        [XmlEnum("0406052")]
        Item0406052,

        [XmlEnum("0406062")]
        Item0406062,

        [XmlEnum("0407011")]
        Item0407011,

        [XmlEnum("0407022")]
        Item0407022,

        [XmlEnum("0407033")]
        Item0407033,

        [XmlEnum("0407042")]
        Item0407042,

        [XmlEnum("0407053")]
        Item0407053,

        [XmlEnum("0407063")]
        Item0407063,

        [XmlEnum("0407073")]
        Item0407073,

        [XmlEnum("0407082")]
        Item0407082,

        [XmlEnum("0407092")]
        Item0407092,

        [XmlEnum("0408011")]
        Item0408011,

        [XmlEnum("0408022")]
        Item0408022,

        [XmlEnum("0408032")]
        Item0408032,

        [XmlEnum("0408043")]
        Item0408043,

        [XmlEnum("0408052")]
        Item0408052,

        [XmlEnum("0408062")]
        Item0408062,

        [XmlEnum("0408073")]
        Item0408073,

        [XmlEnum("0408082")]
        Item0408082,

        [XmlEnum("0408092")]
        Item0408092,

        [XmlEnum("0409012")]
        Item0409012,

        [XmlEnum("0409022")]
        Item0409022,

        [XmlEnum("0409033")]
        Item0409033,

        [XmlEnum("0409043")]
        Item0409043,

        [XmlEnum("0410013")]
        Item0410013,

        [XmlEnum("0410023")]
        Item0410023,

        [XmlEnum("0410033")]
        Item0410033,

        [XmlEnum("0410042")]
        Item0410042,

        [XmlEnum("0410053")]
        Item0410053,

        [XmlEnum("0411011")]
        Item0411011,

        [XmlEnum("0411022")]
        Item0411022,

        [XmlEnum("0411032")]
        Item0411032,

        [XmlEnum("0411042")]
        Item0411042,

        [XmlEnum("0411053")]
        Item0411053,

        [XmlEnum("0411062")]
        Item0411062,

        [XmlEnum("0411072")]
        Item0411072,

        [XmlEnum("0412011")]
        Item0412011,

        [XmlEnum("0412022")]
        Item0412022,

        [XmlEnum("0412032")]
        Item0412032,

        [XmlEnum("0412042")]
        Item0412042,

        [XmlEnum("0412052")]
        Item0412052,

        [XmlEnum("0412062")]
        Item0412062,

        [XmlEnum("0413013")]
        Item0413013,

        [XmlEnum("0413023")]
        Item0413023,

        [XmlEnum("0413032")]
        Item0413032,

        [XmlEnum("0413043")]
        Item0413043,

        [XmlEnum("0414012")]
        Item0414012,

        [XmlEnum("0414022")]
        Item0414022,

        [XmlEnum("0414032")]
        Item0414032,

        [XmlEnum("0414042")]
        Item0414042,

        [XmlEnum("0414052")]
        Item0414052,

        [XmlEnum("0414063")]
        Item0414063,

        [XmlEnum("0414072")]
        Item0414072,

        [XmlEnum("0414082")]
        Item0414082,

        [XmlEnum("0414093")]
        Item0414093,

        [XmlEnum("0414102")]
        Item0414102,

        [XmlEnum("0414112")]
        Item0414112,

        [XmlEnum("0415011")]
        Item0415011,

        [XmlEnum("0415022")]
        Item0415022,

        [XmlEnum("0415032")]
        Item0415032,

        [XmlEnum("0415042")]
        Item0415042,

        [XmlEnum("0415052")]
        Item0415052,

        [XmlEnum("0415062")]
        Item0415062,

        [XmlEnum("0415072")]
        Item0415072,

        [XmlEnum("0415082")]
        Item0415082,

        [XmlEnum("0415092")]
        Item0415092,

        [XmlEnum("0416012")]
        Item0416012,

        [XmlEnum("0416022")]
        Item0416022,

        [XmlEnum("0416032")]
        Item0416032,

        [XmlEnum("0416042")]
        Item0416042,

        [XmlEnum("0416052")]
        Item0416052,

        [XmlEnum("0416063")]
        Item0416063,

        [XmlEnum("0417011")]
        Item0417011,

        [XmlEnum("0417022")]
        Item0417022,

        [XmlEnum("0417032")]
        Item0417032,

        [XmlEnum("0417042")]
        Item0417042,

        [XmlEnum("0417052")]
        Item0417052,

        [XmlEnum("0418011")]
        Item0418011,

        [XmlEnum("0418022")]
        Item0418022,

        [XmlEnum("0418032")]
        Item0418032,

        [XmlEnum("0418043")]
        Item0418043,

        [XmlEnum("0418052")]
        Item0418052,

        [XmlEnum("0418063")]
        Item0418063,

        [XmlEnum("0418072")]
        Item0418072,

        [XmlEnum("0418083")]
        Item0418083,

        [XmlEnum("0418092")]
        Item0418092,

        [XmlEnum("0418102")]
        Item0418102,

        [XmlEnum("0418113")]
        Item0418113,

        [XmlEnum("0418123")]
        Item0418123,

        [XmlEnum("0418132")]
        Item0418132,

        [XmlEnum("0419013")]
        Item0419013,

        [XmlEnum("0419022")]
        Item0419022,

        [XmlEnum("0419033")]
        Item0419033,

        [XmlEnum("0419043")]
        Item0419043,

        [XmlEnum("0419052")]
        Item0419052,

        [XmlEnum("0419063")]
        Item0419063,

        [XmlEnum("0461011")]
        Item0461011,

        [XmlEnum("0462011")]
        Item0462011,

        [XmlEnum("0463011")]
        Item0463011,

        [XmlEnum("0464011")]
        Item0464011,

        [XmlEnum("0601011")]
        Item0601011,

        [XmlEnum("0601021")]
        Item0601021,

        [XmlEnum("0601032")]
        Item0601032,

        [XmlEnum("0601042")]
        Item0601042,

        [XmlEnum("0601052")]
        Item0601052,

        [XmlEnum("0601062")]
        Item0601062,

        [XmlEnum("0601072")]
        Item0601072,

        [XmlEnum("0601082")]
        Item0601082,

        [XmlEnum("0601092")]
        Item0601092,

        [XmlEnum("0601102")]
        Item0601102,

        [XmlEnum("0601112")]
        Item0601112,

        [XmlEnum("0601122")]
        Item0601122,

        [XmlEnum("0601132")]
        Item0601132,

        [XmlEnum("0601142")]
        Item0601142,

        [XmlEnum("0601152")]
        Item0601152,

        [XmlEnum("0601162")]
        Item0601162,

        [XmlEnum("0601172")]
        Item0601172,

        [XmlEnum("0601182")]
        Item0601182,

        [XmlEnum("0601192")]
        Item0601192,

        [XmlEnum("0602011")]
        Item0602011,

        [XmlEnum("0602022")]
        Item0602022,

        [XmlEnum("0602032")]
        Item0602032,

        [XmlEnum("0602042")]
        Item0602042,

        [XmlEnum("0602053")]
        Item0602053,

        [XmlEnum("0602063")]
        Item0602063,

        [XmlEnum("0602073")]
        Item0602073,

        [XmlEnum("0602082")]
        Item0602082,

        [XmlEnum("0602092")]
        Item0602092,

        [XmlEnum("0602102")]
        Item0602102,

        [XmlEnum("0602112")]
        Item0602112,

        [XmlEnum("0602123")]
        Item0602123,

        [XmlEnum("0602132")]
        Item0602132,

        [XmlEnum("0602142")]
        Item0602142,

        [XmlEnum("0603011")]
        Item0603011,

        [XmlEnum("0603022")]
        Item0603022,

        [XmlEnum("0603032")]
        Item0603032,

        [XmlEnum("0603042")]
        Item0603042,

        [XmlEnum("0603052")]
        Item0603052,

        [XmlEnum("0603062")]
        Item0603062,

        [XmlEnum("0603072")]
        Item0603072,

        [XmlEnum("0603082")]
        Item0603082,

        [XmlEnum("0603092")]
        Item0603092,

        [XmlEnum("0603102")]
        Item0603102,

        [XmlEnum("0603113")]
        Item0603113,

        [XmlEnum("0603122")]
        Item0603122,

        [XmlEnum("0603132")]
        Item0603132,

        [XmlEnum("0603142")]
        Item0603142,

        [XmlEnum("0603153")]
        Item0603153,

        [XmlEnum("0604011")]
        Item0604011,

        [XmlEnum("0604022")]
        Item0604022,

        [XmlEnum("0604032")]
        Item0604032,

        [XmlEnum("0604042")]
        Item0604042,

        [XmlEnum("0604052")]
        Item0604052,

        [XmlEnum("0604062")]
        Item0604062,

        [XmlEnum("0604072")]
        Item0604072,

        [XmlEnum("0604082")]
        Item0604082,

        [XmlEnum("0605012")]
        Item0605012,

        [XmlEnum("0605022")]
        Item0605022,

        [XmlEnum("0605032")]
        Item0605032,

        [XmlEnum("0605042")]
        Item0605042,

        [XmlEnum("0605053")]
        Item0605053,

        [XmlEnum("0605063")]
        Item0605063,

        [XmlEnum("0605072")]
        Item0605072,

        [XmlEnum("0606011")]
        Item0606011,

        [XmlEnum("0606022")]
        Item0606022,

        [XmlEnum("0606032")]
        Item0606032,

        [XmlEnum("0606042")]
        Item0606042,

        [XmlEnum("0606052")]
        Item0606052,

        [XmlEnum("0606062")]
        Item0606062,

        [XmlEnum("0606072")]
        Item0606072,

        [XmlEnum("0606092")]
        Item0606092,

        [XmlEnum("0606102")]
        Item0606102,

        [XmlEnum("0606112")]
        Item0606112,

        [XmlEnum("0607011")]
        Item0607011,

        [XmlEnum("0607023")]
        Item0607023,

        [XmlEnum("0607032")]
        Item0607032,

        [XmlEnum("0607042")]
        Item0607042,

        [XmlEnum("0607052")]
        Item0607052,

        [XmlEnum("0607062")]
        Item0607062,

        [XmlEnum("0607072")]
        Item0607072,

        [XmlEnum("0607083")]
        Item0607083,

        [XmlEnum("0607092")]
        Item0607092,

        [XmlEnum("0607102")]
        Item0607102,

        [XmlEnum("0608011")]
        Item0608011,

        [XmlEnum("0608022")]
        Item0608022,

        [XmlEnum("0608032")]
        Item0608032,

        [XmlEnum("0608042")]
        Item0608042,

        [XmlEnum("0608053")]
        Item0608053,

        [XmlEnum("0608063")]
        Item0608063,

        [XmlEnum("0608072")]
        Item0608072,

        [XmlEnum("0608082")]
        Item0608082,

        [XmlEnum("0608092")]
        Item0608092,

        [XmlEnum("0608103")]
        Item0608103,

        [XmlEnum("0608112")]
        Item0608112,

        [XmlEnum("0608122")]
        Item0608122,

        [XmlEnum("0608132")]
        Item0608132,

        [XmlEnum("0609013")]
        Item0609013,

        [XmlEnum("0609022")]
        Item0609022,

        [XmlEnum("0609033")]
        Item0609033,

        [XmlEnum("0609042")]
        Item0609042,

        [XmlEnum("0609052")]
        Item0609052,

        [XmlEnum("0609062")]
        Item0609062,

        [XmlEnum("0609072")]
        Item0609072,

        [XmlEnum("0609082")]
        Item0609082,

        [XmlEnum("0609092")]
        Item0609092,

        [XmlEnum("0609102")]
        Item0609102,

        [XmlEnum("0609112")]
        Item0609112,

        [XmlEnum("0609122")]
        Item0609122,

        [XmlEnum("0609132")]
        Item0609132,

        [XmlEnum("0609142")]
        Item0609142,

        [XmlEnum("0609152")]
        Item0609152,

        [XmlEnum("0609162")]
        Item0609162,

        [XmlEnum("0610012")]
        Item0610012,

        [XmlEnum("0610022")]
        Item0610022,

        [XmlEnum("0610033")]
        Item0610033,

        [XmlEnum("0610042")]
        Item0610042,

        [XmlEnum("0610052")]
        Item0610052,

        [XmlEnum("0610062")]
        Item0610062,

        [XmlEnum("0611011")]
        Item0611011,

        [XmlEnum("0611021")]
        Item0611021,

        [XmlEnum("0611032")]
        Item0611032,

        [XmlEnum("0611042")]
        Item0611042,

        [XmlEnum("0611052")]
        Item0611052,

        [XmlEnum("0611062")]
        Item0611062,

        [XmlEnum("0611072")]
        Item0611072,

        [XmlEnum("0611082")]
        Item0611082,

        [XmlEnum("0611092")]
        Item0611092,

        [XmlEnum("0611102")]
        Item0611102,

        [XmlEnum("0611112")]
        Item0611112,

        [XmlEnum("0612012")]
        Item0612012,

        [XmlEnum("0612023")]
        Item0612023,

        [XmlEnum("0612032")]
        Item0612032,

        [XmlEnum("0612042")]
        Item0612042,

        [XmlEnum("0612053")]
        Item0612053,

        [XmlEnum("0612063")]
        Item0612063,

        [XmlEnum("0612072")]
        Item0612072,

        [XmlEnum("0613012")]
        Item0613012,

        [XmlEnum("0613022")]
        Item0613022,

        [XmlEnum("0613032")]
        Item0613032,

        [XmlEnum("0613043")]
        Item0613043,

        [XmlEnum("0613052")]
        Item0613052,

        [XmlEnum("0613062")]
        Item0613062,

        [XmlEnum("0613072")]
        Item0613072,

        [XmlEnum("0614011")]
        Item0614011,

        [XmlEnum("0614022")]
        Item0614022,

        [XmlEnum("0614032")]
        Item0614032,

        [XmlEnum("0614043")]
        Item0614043,

        [XmlEnum("0614052")]
        Item0614052,

        [XmlEnum("0614062")]
        Item0614062,

        [XmlEnum("0614072")]
        Item0614072,

        [XmlEnum("0614083")]
        Item0614083,

        [XmlEnum("0614092")]
        Item0614092,

        [XmlEnum("0614102")]
        Item0614102,

        [XmlEnum("0614112")]
        Item0614112,

        [XmlEnum("0615011")]
        Item0615011,

        [XmlEnum("0615022")]
        Item0615022,

        [XmlEnum("0615032")]
        Item0615032,

        [XmlEnum("0615042")]
        Item0615042,

        [XmlEnum("0615052")]
        Item0615052,

        [XmlEnum("0615062")]
        Item0615062,

        [XmlEnum("0615072")]
        Item0615072,

        [XmlEnum("0615082")]
        Item0615082,

        [XmlEnum("0616011")]
        Item0616011,

        [XmlEnum("0616022")]
        Item0616022,

        [XmlEnum("0616032")]
        Item0616032,

        [XmlEnum("0616043")]
        Item0616043,

        [XmlEnum("0616052")]
        Item0616052,

        [XmlEnum("0616062")]
        Item0616062,

        [XmlEnum("0617011")]
        Item0617011,

        [XmlEnum("0617022")]
        Item0617022,

        [XmlEnum("0617033")]
        Item0617033,

        [XmlEnum("0617042")]
        Item0617042,

        [XmlEnum("0617052")]
        Item0617052,

        [XmlEnum("0618011")]
        Item0618011,

        [XmlEnum("0618022")]
        Item0618022,

        [XmlEnum("0618032")]
        Item0618032,

        [XmlEnum("0618042")]
        Item0618042,

        [XmlEnum("0618053")]
        Item0618053,

        [XmlEnum("0618063")]
        Item0618063,

        [XmlEnum("0618072")]
        Item0618072,

        [XmlEnum("0618082")]
        Item0618082,

        [XmlEnum("0618092")]
        Item0618092,

        [XmlEnum("0618102")]
        Item0618102,

        [XmlEnum("0618112")]
        Item0618112,

        [XmlEnum("0618123")]
        Item0618123,

        [XmlEnum("0618132")]
        Item0618132,

        [XmlEnum("0619011")]
        Item0619011,

        [XmlEnum("0619022")]
        Item0619022,

        [XmlEnum("0619032")]
        Item0619032,

        [XmlEnum("0619042")]
        Item0619042,

        [XmlEnum("0619052")]
        Item0619052,

        [XmlEnum("0619062")]
        Item0619062,

        [XmlEnum("0619072")]
        Item0619072,

        [XmlEnum("0619082")]
        Item0619082,

        [XmlEnum("0620012")]
        Item0620012,

        [XmlEnum("0620022")]
        Item0620022,

        [XmlEnum("0620032")]
        Item0620032,

        [XmlEnum("0620043")]
        Item0620043,

        [XmlEnum("0620052")]
        Item0620052,

        [XmlEnum("0620062")]
        Item0620062,

        [XmlEnum("0620072")]
        Item0620072,

        [XmlEnum("0620082")]
        Item0620082,

        [XmlEnum("0620092")]
        Item0620092,

        [XmlEnum("0620102")]
        Item0620102,

        [XmlEnum("0620112")]
        Item0620112,

        [XmlEnum("0620122")]
        Item0620122,

        [XmlEnum("0620133")]
        Item0620133,

        [XmlEnum("0620142")]
        Item0620142,

        [XmlEnum("0620153")]
        Item0620153,

        [XmlEnum("0661011")]
        Item0661011,

        [XmlEnum("0662011")]
        Item0662011,

        [XmlEnum("0663011")]
        Item0663011,

        [XmlEnum("0664011")]
        Item0664011,

        [XmlEnum("0801011")]
        Item0801011,

        [XmlEnum("0801022")]
        Item0801022,

        [XmlEnum("0801032")]
        Item0801032,

        [XmlEnum("0801042")]
        Item0801042,

        [XmlEnum("0801052")]
        Item0801052,

        [XmlEnum("0801062")]
        Item0801062,

        [XmlEnum("0801073")]
        Item0801073,

        [XmlEnum("0802011")]
        Item0802011,

        [XmlEnum("0802022")]
        Item0802022,

        [XmlEnum("0802032")]
        Item0802032,

        [XmlEnum("0802042")]
        Item0802042,

        [XmlEnum("0802052")]
        Item0802052,

        [XmlEnum("0802063")]
        Item0802063,

        [XmlEnum("0802072")]
        Item0802072,

        [XmlEnum("0803012")]
        Item0803012,

        [XmlEnum("0803023")]
        Item0803023,

        [XmlEnum("0803032")]
        Item0803032,

        [XmlEnum("0803042")]
        Item0803042,

        [XmlEnum("0803053")]
        Item0803053,

        [XmlEnum("0803063")]
        Item0803063,

        [XmlEnum("0804011")]
        Item0804011,

        [XmlEnum("0804023")]
        Item0804023,

        [XmlEnum("0804032")]
        Item0804032,

        [XmlEnum("0804043")]
        Item0804043,

        [XmlEnum("0804052")]
        Item0804052,

        [XmlEnum("0804063")]
        Item0804063,

        [XmlEnum("0804073")]
        Item0804073,

        [XmlEnum("0804082")]
        Item0804082,

        [XmlEnum("0805013")]
        Item0805013,

        [XmlEnum("0805022")]
        Item0805022,

        [XmlEnum("0805033")]
        Item0805033,

        [XmlEnum("0805043")]
        Item0805043,

        [XmlEnum("0805053")]
        Item0805053,

        [XmlEnum("0806013")]
        Item0806013,

        [XmlEnum("0806023")]
        Item0806023,

        [XmlEnum("0806032")]
        Item0806032,

        [XmlEnum("0806043")]
        Item0806043,

        [XmlEnum("0806052")]
        Item0806052,

        [XmlEnum("0807012")]
        Item0807012,

        [XmlEnum("0807023")]
        Item0807023,

        [XmlEnum("0807032")]
        Item0807032,

        [XmlEnum("0807043")]
        Item0807043,

        [XmlEnum("0807053")]
        Item0807053,

        [XmlEnum("0808012")]
        Item0808012,

        [XmlEnum("0808022")]
        Item0808022,

        [XmlEnum("0808032")]
        Item0808032,

        [XmlEnum("0808042")]
        Item0808042,

        [XmlEnum("0808053")]
        Item0808053,

        [XmlEnum("0808063")]
        Item0808063,

        [XmlEnum("0809013")]
        Item0809013,

        [XmlEnum("0809022")]
        Item0809022,

        [XmlEnum("0809033")]
        Item0809033,

        [XmlEnum("0809043")]
        Item0809043,

        [XmlEnum("0809053")]
        Item0809053,

        [XmlEnum("0809063")]
        Item0809063,

        [XmlEnum("0809072")]
        Item0809072,

        [XmlEnum("0809082")]
        Item0809082,

        [XmlEnum("0809092")]
        Item0809092,

        [XmlEnum("0810011")]
        Item0810011,

        [XmlEnum("0810021")]
        Item0810021,

        [XmlEnum("0810032")]
        Item0810032,

        [XmlEnum("0810043")]
        Item0810043,

        [XmlEnum("0810053")]
        Item0810053,

        [XmlEnum("0810062")]
        Item0810062,

        [XmlEnum("0810073")]
        Item0810073,

        [XmlEnum("0810082")]
        Item0810082,

        [XmlEnum("0810092")]
        Item0810092,

        [XmlEnum("0811011")]
        Item0811011,

        [XmlEnum("0811021")]
        Item0811021,

        [XmlEnum("0811032")]
        Item0811032,

        [XmlEnum("0811043")]
        Item0811043,

        [XmlEnum("0811052")]
        Item0811052,

        [XmlEnum("0811063")]
        Item0811063,

        [XmlEnum("0811072")]
        Item0811072,

        [XmlEnum("0811082")]
        Item0811082,

        [XmlEnum("0811092")]
        Item0811092,

        [XmlEnum("0811102")]
        Item0811102,

        [XmlEnum("0812013")]
        Item0812013,

        [XmlEnum("0812023")]
        Item0812023,

        [XmlEnum("0812033")]
        Item0812033,

        [XmlEnum("0861011")]
        Item0861011,

        [XmlEnum("0862011")]
        Item0862011,

        [XmlEnum("1001011")]
        Item1001011,

        [XmlEnum("1001022")]
        Item1001022,

        [XmlEnum("1001032")]
        Item1001032,

        [XmlEnum("1001042")]
        Item1001042,

        [XmlEnum("1001052")]
        Item1001052,

        [XmlEnum("1001062")]
        Item1001062,

        [XmlEnum("1001072")]
        Item1001072,

        [XmlEnum("1001083")]
        Item1001083,

        [XmlEnum("1002011")]
        Item1002011,

        [XmlEnum("1002022")]
        Item1002022,

        [XmlEnum("1002032")]
        Item1002032,

        [XmlEnum("1002043")]
        Item1002043,

        [XmlEnum("1002052")]
        Item1002052,

        [XmlEnum("1002062")]
        Item1002062,

        [XmlEnum("1002072")]
        Item1002072,

        [XmlEnum("1002082")]
        Item1002082,

        [XmlEnum("1002092")]
        Item1002092,

        [XmlEnum("1002102")]
        Item1002102,

        [XmlEnum("1002113")]
        Item1002113,

        [XmlEnum("1003012")]
        Item1003012,

        [XmlEnum("1003023")]
        Item1003023,

        [XmlEnum("1003032")]
        Item1003032,

        [XmlEnum("1003042")]
        Item1003042,

        [XmlEnum("1003052")]
        Item1003052,

        [XmlEnum("1004011")]
        Item1004011,

        [XmlEnum("1004022")]
        Item1004022,

        [XmlEnum("1004032")]
        Item1004032,

        [XmlEnum("1004042")]
        Item1004042,

        [XmlEnum("1004052")]
        Item1004052,

        [XmlEnum("1004063")]
        Item1004063,

        [XmlEnum("1004072")]
        Item1004072,

        [XmlEnum("1004082")]
        Item1004082,

        [XmlEnum("1005011")]
        Item1005011,

        [XmlEnum("1005022")]
        Item1005022,

        [XmlEnum("1005032")]
        Item1005032,

        [XmlEnum("1005042")]
        Item1005042,

        [XmlEnum("1005052")]
        Item1005052,

        [XmlEnum("1005062")]
        Item1005062,

        [XmlEnum("1005072")]
        Item1005072,

        [XmlEnum("1005082")]
        Item1005082,

        [XmlEnum("1005092")]
        Item1005092,

        [XmlEnum("1005102")]
        Item1005102,

        [XmlEnum("1006022")]
        Item1006022,

        [XmlEnum("1006032")]
        Item1006032,

        [XmlEnum("1006073")]
        Item1006073,

        [XmlEnum("1006082")]
        Item1006082,

        [XmlEnum("1006103")]
        Item1006103,

        [XmlEnum("1006113")]
        Item1006113,

        [XmlEnum("1007012")]
        Item1007012,

        [XmlEnum("1007023")]
        Item1007023,

        [XmlEnum("1007032")]
        Item1007032,

        [XmlEnum("1007043")]
        Item1007043,

        [XmlEnum("1007052")]
        Item1007052,

        [XmlEnum("1007062")]
        Item1007062,

        [XmlEnum("1007072")]
        Item1007072,

        [XmlEnum("1007082")]
        Item1007082,

        [XmlEnum("1008011")]
        Item1008011,

        [XmlEnum("1008021")]
        Item1008021,

        [XmlEnum("1008032")]
        Item1008032,

        [XmlEnum("1008042")]
        Item1008042,

        [XmlEnum("1008052")]
        Item1008052,

        [XmlEnum("1008062")]
        Item1008062,

        [XmlEnum("1008072")]
        Item1008072,

        [XmlEnum("1009013")]
        Item1009013,

        [XmlEnum("1009022")]
        Item1009022,

        [XmlEnum("1009032")]
        Item1009032,

        [XmlEnum("1009043")]
        Item1009043,

        [XmlEnum("1009052")]
        Item1009052,

        [XmlEnum("1009062")]
        Item1009062,

        [XmlEnum("1009072")]
        Item1009072,

        [XmlEnum("1009082")]
        Item1009082,

        [XmlEnum("1010012")]
        Item1010012,

        [XmlEnum("1010022")]
        Item1010022,

        [XmlEnum("1010032")]
        Item1010032,

        [XmlEnum("1010042")]
        Item1010042,

        [XmlEnum("1010052")]
        Item1010052,

        [XmlEnum("1010062")]
        Item1010062,

        [XmlEnum("1010072")]
        Item1010072,

        [XmlEnum("1010082")]
        Item1010082,

        [XmlEnum("1010093")]
        Item1010093,

        [XmlEnum("1010102")]
        Item1010102,

        [XmlEnum("1010113")]
        Item1010113,

        [XmlEnum("1011012")]
        Item1011012,

        [XmlEnum("1011022")]
        Item1011022,

        [XmlEnum("1011033")]
        Item1011033,

        [XmlEnum("1011043")]
        Item1011043,

        [XmlEnum("1011052")]
        Item1011052,

        [XmlEnum("1011062")]
        Item1011062,

        [XmlEnum("1012011")]
        Item1012011,

        [XmlEnum("1012022")]
        Item1012022,

        [XmlEnum("1012032")]
        Item1012032,

        [XmlEnum("1012042")]
        Item1012042,

        [XmlEnum("1012053")]
        Item1012053,

        [XmlEnum("1012062")]
        Item1012062,

        [XmlEnum("1012072")]
        Item1012072,

        [XmlEnum("1012082")]
        Item1012082,

        [XmlEnum("1012092")]
        Item1012092,

        [XmlEnum("1012102")]
        Item1012102,

        [XmlEnum("1012113")]
        Item1012113,

        [XmlEnum("1012122")]
        Item1012122,

        [XmlEnum("1012132")]
        Item1012132,

        [XmlEnum("1012142")]
        Item1012142,

        [XmlEnum("1013011")]
        Item1013011,

        [XmlEnum("1013023")]
        Item1013023,

        [XmlEnum("1013032")]
        Item1013032,

        [XmlEnum("1013042")]
        Item1013042,

        [XmlEnum("1013052")]
        Item1013052,

        [XmlEnum("1013062")]
        Item1013062,

        [XmlEnum("1014011")]
        Item1014011,

        [XmlEnum("1014023")]
        Item1014023,

        [XmlEnum("1014032")]
        Item1014032,

        [XmlEnum("1014042")]
        Item1014042,

        [XmlEnum("1014052")]
        Item1014052,

        [XmlEnum("1014062")]
        Item1014062,

        [XmlEnum("1014072")]
        Item1014072,

        [XmlEnum("1014082")]
        Item1014082,

        [XmlEnum("1014093")]
        Item1014093,

        [XmlEnum("1014102")]
        Item1014102,

        [XmlEnum("1014113")]
        Item1014113,

        [XmlEnum("1015012")]
        Item1015012,

        [XmlEnum("1015022")]
        Item1015022,

        [XmlEnum("1015032")]
        Item1015032,

        [XmlEnum("1015042")]
        Item1015042,

        [XmlEnum("1015052")]
        Item1015052,

        [XmlEnum("1015062")]
        Item1015062,

        [XmlEnum("1015072")]
        Item1015072,

        [XmlEnum("1015082")]
        Item1015082,

        [XmlEnum("1015092")]
        Item1015092,

        [XmlEnum("1016011")]
        Item1016011,

        [XmlEnum("1016022")]
        Item1016022,

        [XmlEnum("1016032")]
        Item1016032,

        [XmlEnum("1016042")]
        Item1016042,

        [XmlEnum("1016052")]
        Item1016052,

        [XmlEnum("1016062")]
        Item1016062,

        [XmlEnum("1016072")]
        Item1016072,

        [XmlEnum("1016082")]
        Item1016082,

        [XmlEnum("1016092")]
        Item1016092,

        [XmlEnum("1016102")]
        Item1016102,

        [XmlEnum("1016112")]
        Item1016112,

        [XmlEnum("1017012")]
        Item1017012,

        [XmlEnum("1017022")]
        Item1017022,

        [XmlEnum("1017032")]
        Item1017032,

        [XmlEnum("1017042")]
        Item1017042,

        [XmlEnum("1017052")]
        Item1017052,

        [XmlEnum("1017062")]
        Item1017062,

        [XmlEnum("1017072")]
        Item1017072,

        [XmlEnum("1017082")]
        Item1017082,

        [XmlEnum("1017093")]
        Item1017093,

        [XmlEnum("1017102")]
        Item1017102,

        [XmlEnum("1018012")]
        Item1018012,

        [XmlEnum("1018022")]
        Item1018022,

        [XmlEnum("1018032")]
        Item1018032,

        [XmlEnum("1018043")]
        Item1018043,

        [XmlEnum("1018052")]
        Item1018052,

        [XmlEnum("1018062")]
        Item1018062,

        [XmlEnum("1018073")]
        Item1018073,

        [XmlEnum("1019011")]
        Item1019011,

        [XmlEnum("1019023")]
        Item1019023,

        [XmlEnum("1019032")]
        Item1019032,

        [XmlEnum("1019042")]
        Item1019042,

        [XmlEnum("1020011")]
        Item1020011,

        [XmlEnum("1020021")]
        Item1020021,

        [XmlEnum("1020031")]
        Item1020031,

        [XmlEnum("1020043")]
        Item1020043,

        [XmlEnum("1020052")]
        Item1020052,

        [XmlEnum("1020062")]
        Item1020062,

        [XmlEnum("1020072")]
        Item1020072,

        [XmlEnum("1020083")]
        Item1020083,

        [XmlEnum("1020092")]
        Item1020092,

        [XmlEnum("1021011")]
        Item1021011,

        [XmlEnum("1021022")]
        Item1021022,

        [XmlEnum("1021032")]
        Item1021032,

        [XmlEnum("1021042")]
        Item1021042,

        [XmlEnum("1021052")]
        Item1021052,

        [XmlEnum("1061011")]
        Item1061011,

        [XmlEnum("1062011")]
        Item1062011,

        [XmlEnum("1063011")]
        Item1063011,

        [XmlEnum("1201011")]
        Item1201011,

        [XmlEnum("1201022")]
        Item1201022,

        [XmlEnum("1201032")]
        Item1201032,

        [XmlEnum("1201042")]
        Item1201042,

        [XmlEnum("1201052")]
        Item1201052,

        [XmlEnum("1201063")]
        Item1201063,

        [XmlEnum("1201072")]
        Item1201072,

        [XmlEnum("1201082")]
        Item1201082,

        [XmlEnum("1201092")]
        Item1201092,

        [XmlEnum("1202012")]
        Item1202012,

        [XmlEnum("1202023")]
        Item1202023,

        [XmlEnum("1202033")]
        Item1202033,

        [XmlEnum("1202042")]
        Item1202042,

        [XmlEnum("1202052")]
        Item1202052,

        [XmlEnum("1202062")]
        Item1202062,

        [XmlEnum("1202072")]
        Item1202072,

        [XmlEnum("1203013")]
        Item1203013,

        [XmlEnum("1203022")]
        Item1203022,

        [XmlEnum("1203033")]
        Item1203033,

        [XmlEnum("1203043")]
        Item1203043,

        [XmlEnum("1203053")]
        Item1203053,

        [XmlEnum("1204012")]
        Item1204012,

        [XmlEnum("1204023")]
        Item1204023,

        [XmlEnum("1204032")]
        Item1204032,

        [XmlEnum("1204042")]
        Item1204042,

        [XmlEnum("1204052")]
        Item1204052,

        [XmlEnum("1204062")]
        Item1204062,

        [XmlEnum("1204073")]
        Item1204073,

        [XmlEnum("1205011")]
        Item1205011,

        [XmlEnum("1205023")]
        Item1205023,

        [XmlEnum("1205033")]
        Item1205033,

        [XmlEnum("1205042")]
        Item1205042,

        [XmlEnum("1205052")]
        Item1205052,

        [XmlEnum("1205062")]
        Item1205062,

        [XmlEnum("1205072")]
        Item1205072,

        [XmlEnum("1205082")]
        Item1205082,

        [XmlEnum("1205092")]
        Item1205092,

        [XmlEnum("1205102")]
        Item1205102,

        [XmlEnum("1206012")]
        Item1206012,

        [XmlEnum("1206022")]
        Item1206022,

        [XmlEnum("1206032")]
        Item1206032,

        [XmlEnum("1206042")]
        Item1206042,

        [XmlEnum("1206052")]
        Item1206052,

        [XmlEnum("1206063")]
        Item1206063,

        [XmlEnum("1206072")]
        Item1206072,

        [XmlEnum("1206082")]
        Item1206082,

        [XmlEnum("1206092")]
        Item1206092,

        [XmlEnum("1206103")]
        Item1206103,

        [XmlEnum("1206113")]
        Item1206113,

        [XmlEnum("1206123")]
        Item1206123,

        [XmlEnum("1206132")]
        Item1206132,

        [XmlEnum("1206143")]
        Item1206143,

        [XmlEnum("1206152")]
        Item1206152,

        [XmlEnum("1206162")]
        Item1206162,

        [XmlEnum("1206172")]
        Item1206172,

        [XmlEnum("1207011")]
        Item1207011,

        [XmlEnum("1207021")]
        Item1207021,

        [XmlEnum("1207032")]
        Item1207032,

        [XmlEnum("1207042")]
        Item1207042,

        [XmlEnum("1207052")]
        Item1207052,

        [XmlEnum("1207062")]
        Item1207062,

        [XmlEnum("1207072")]
        Item1207072,

        [XmlEnum("1207082")]
        Item1207082,

        [XmlEnum("1207092")]
        Item1207092,

        [XmlEnum("1207102")]
        Item1207102,

        [XmlEnum("1207112")]
        Item1207112,

        [XmlEnum("1207122")]
        Item1207122,

        [XmlEnum("1208012")]
        Item1208012,

        [XmlEnum("1208022")]
        Item1208022,

        [XmlEnum("1208032")]
        Item1208032,

        [XmlEnum("1208042")]
        Item1208042,

        [XmlEnum("1208053")]
        Item1208053,

        [XmlEnum("1208062")]
        Item1208062,

        [XmlEnum("1208072")]
        Item1208072,

        [XmlEnum("1209013")]
        Item1209013,

        [XmlEnum("1209022")]
        Item1209022,

        [XmlEnum("1209033")]
        Item1209033,

        [XmlEnum("1209042")]
        Item1209042,

        [XmlEnum("1209052")]
        Item1209052,

        [XmlEnum("1209062")]
        Item1209062,

        [XmlEnum("1209073")]
        Item1209073,

        [XmlEnum("1209082")]
        Item1209082,

        [XmlEnum("1209092")]
        Item1209092,

        [XmlEnum("1210011")]
        Item1210011,

        [XmlEnum("1210022")]
        Item1210022,

        [XmlEnum("1210032")]
        Item1210032,

        [XmlEnum("1210042")]
        Item1210042,

        [XmlEnum("1210052")]
        Item1210052,

        [XmlEnum("1210062")]
        Item1210062,

        [XmlEnum("1210073")]
        Item1210073,

        [XmlEnum("1210082")]
        Item1210082,

        [XmlEnum("1210092")]
        Item1210092,

        [XmlEnum("1210102")]
        Item1210102,

        [XmlEnum("1210113")]
        Item1210113,

        [XmlEnum("1210122")]
        Item1210122,

        [XmlEnum("1210133")]
        Item1210133,

        [XmlEnum("1210142")]
        Item1210142,

        [XmlEnum("1210152")]
        Item1210152,

        [XmlEnum("1210163")]
        Item1210163,

        [XmlEnum("1211011")]
        Item1211011,

        [XmlEnum("1211023")]
        Item1211023,

        [XmlEnum("1211032")]
        Item1211032,

        [XmlEnum("1211042")]
        Item1211042,

        [XmlEnum("1211052")]
        Item1211052,

        [XmlEnum("1211062")]
        Item1211062,

        [XmlEnum("1211072")]
        Item1211072,

        [XmlEnum("1211082")]
        Item1211082,

        [XmlEnum("1211092")]
        Item1211092,

        [XmlEnum("1211102")]
        Item1211102,

        [XmlEnum("1211112")]
        Item1211112,

        [XmlEnum("1211123")]
        Item1211123,

        [XmlEnum("1211132")]
        Item1211132,

        [XmlEnum("1211142")]
        Item1211142,

        [XmlEnum("1212011")]
        Item1212011,

        [XmlEnum("1212032")]
        Item1212032,

        [XmlEnum("1212042")]
        Item1212042,

        [XmlEnum("1212053")]
        Item1212053,

        [XmlEnum("1212062")]
        Item1212062,

        [XmlEnum("1212073")]
        Item1212073,

        [XmlEnum("1213011")]
        Item1213011,

        [XmlEnum("1213023")]
        Item1213023,

        [XmlEnum("1213033")]
        Item1213033,

        [XmlEnum("1213043")]
        Item1213043,

        [XmlEnum("1213052")]
        Item1213052,

        [XmlEnum("1213062")]
        Item1213062,

        [XmlEnum("1213072")]
        Item1213072,

        [XmlEnum("1213082")]
        Item1213082,

        [XmlEnum("1213093")]
        Item1213093,

        [XmlEnum("1214012")]
        Item1214012,

        [XmlEnum("1214023")]
        Item1214023,

        [XmlEnum("1214033")]
        Item1214033,

        [XmlEnum("1214042")]
        Item1214042,

        [XmlEnum("1214053")]
        Item1214053,

        [XmlEnum("1214062")]
        Item1214062,

        [XmlEnum("1215011")]
        Item1215011,

        [XmlEnum("1215021")]
        Item1215021,

        [XmlEnum("1215032")]
        Item1215032,

        [XmlEnum("1215042")]
        Item1215042,

        [XmlEnum("1215052")]
        Item1215052,

        [XmlEnum("1215063")]
        Item1215063,

        [XmlEnum("1215072")]
        Item1215072,

        [XmlEnum("1215082")]
        Item1215082,

        [XmlEnum("1215092")]
        Item1215092,

        [XmlEnum("1216013")]
        Item1216013,

        [XmlEnum("1216022")]
        Item1216022,

        [XmlEnum("1216032")]
        Item1216032,

        [XmlEnum("1216042")]
        Item1216042,

        [XmlEnum("1216053")]
        Item1216053,

        [XmlEnum("1216063")]
        Item1216063,

        [XmlEnum("1216072")]
        Item1216072,

        [XmlEnum("1216082")]
        Item1216082,

        [XmlEnum("1216092")]
        Item1216092,

        [XmlEnum("1216103")]
        Item1216103,

        [XmlEnum("1216112")]
        Item1216112,

        [XmlEnum("1216122")]
        Item1216122,

        [XmlEnum("1216133")]
        Item1216133,

        [XmlEnum("1216143")]
        Item1216143,

        [XmlEnum("1216153")]
        Item1216153,

        [XmlEnum("1216162")]
        Item1216162,

        [XmlEnum("1217011")]
        Item1217011,

        [XmlEnum("1217022")]
        Item1217022,

        [XmlEnum("1217032")]
        Item1217032,

        [XmlEnum("1217042")]
        Item1217042,

        [XmlEnum("1217052")]
        Item1217052,

        [XmlEnum("1218013")]
        Item1218013,

        [XmlEnum("1218022")]
        Item1218022,

        [XmlEnum("1218033")]
        Item1218033,

        [XmlEnum("1218042")]
        Item1218042,

        [XmlEnum("1218052")]
        Item1218052,

        [XmlEnum("1218062")]
        Item1218062,

        [XmlEnum("1218072")]
        Item1218072,

        [XmlEnum("1218082")]
        Item1218082,

        [XmlEnum("1218093")]
        Item1218093,

        [XmlEnum("1218102")]
        Item1218102,

        [XmlEnum("1219012")]
        Item1219012,

        [XmlEnum("1219022")]
        Item1219022,

        [XmlEnum("1219032")]
        Item1219032,

        [XmlEnum("1219043")]
        Item1219043,

        [XmlEnum("1219053")]
        Item1219053,

        [XmlEnum("1261011")]
        Item1261011,

        [XmlEnum("1262011")]
        Item1262011,

        [XmlEnum("1263011")]
        Item1263011,

        [XmlEnum("1401013")]
        Item1401013,

        [XmlEnum("1401022")]
        Item1401022,

        [XmlEnum("1401032")]
        Item1401032,

        [XmlEnum("1401042")]
        Item1401042,

        [XmlEnum("1401052")]
        Item1401052,

        [XmlEnum("1401063")]
        Item1401063,

        [XmlEnum("1402011")]
        Item1402011,

        [XmlEnum("1402022")]
        Item1402022,

        [XmlEnum("1402033")]
        Item1402033,

        [XmlEnum("1402042")]
        Item1402042,

        [XmlEnum("1402052")]
        Item1402052,

        [XmlEnum("1402062")]
        Item1402062,

        [XmlEnum("1402072")]
        Item1402072,

        [XmlEnum("1402082")]
        Item1402082,

        [XmlEnum("1402092")]
        Item1402092,

        [XmlEnum("1403011")]
        Item1403011,

        [XmlEnum("1403021")]
        Item1403021,

        [XmlEnum("1403032")]
        Item1403032,

        [XmlEnum("1403042")]
        Item1403042,

        [XmlEnum("1403052")]
        Item1403052,

        [XmlEnum("1403062")]
        Item1403062,

        [XmlEnum("1403072")]
        Item1403072,

        [XmlEnum("1403082")]
        Item1403082,

        [XmlEnum("1403092")]
        Item1403092,

        [XmlEnum("1403103")]
        Item1403103,

        [XmlEnum("1403112")]
        Item1403112,

        [XmlEnum("1403122")]
        Item1403122,

        [XmlEnum("1403132")]
        Item1403132,

        [XmlEnum("1403143")]
        Item1403143,

        [XmlEnum("1404011")]
        Item1404011,

        [XmlEnum("1404022")]
        Item1404022,

        [XmlEnum("1404032")]
        Item1404032,

        [XmlEnum("1404043")]
        Item1404043,

        [XmlEnum("1404052")]
        Item1404052,

        [XmlEnum("1405011")]
        Item1405011,

        [XmlEnum("1405021")]
        Item1405021,

        [XmlEnum("1405032")]
        Item1405032,

        [XmlEnum("1405043")]
        Item1405043,

        [XmlEnum("1405052")]
        Item1405052,

        [XmlEnum("1405062")]
        Item1405062,

        [XmlEnum("1406012")]
        Item1406012,

        [XmlEnum("1406022")]
        Item1406022,

        [XmlEnum("1406032")]
        Item1406032,

        [XmlEnum("1406042")]
        Item1406042,

        [XmlEnum("1406053")]
        Item1406053,

        [XmlEnum("1406062")]
        Item1406062,

        [XmlEnum("1406073")]
        Item1406073,

        [XmlEnum("1406083")]
        Item1406083,

        [XmlEnum("1406092")]
        Item1406092,

        [XmlEnum("1406113")]
        Item1406113,

        [XmlEnum("1407012")]
        Item1407012,

        [XmlEnum("1407022")]
        Item1407022,

        [XmlEnum("1407032")]
        Item1407032,

        [XmlEnum("1407042")]
        Item1407042,

        [XmlEnum("1407053")]
        Item1407053,

        [XmlEnum("1407062")]
        Item1407062,

        [XmlEnum("1407072")]
        Item1407072,

        [XmlEnum("1408011")]
        Item1408011,

        [XmlEnum("1408022")]
        Item1408022,

        [XmlEnum("1408032")]
        Item1408032,

        [XmlEnum("1408043")]
        Item1408043,

        [XmlEnum("1408052")]
        Item1408052,

        [XmlEnum("1409012")]
        Item1409012,

        [XmlEnum("1409022")]
        Item1409022,

        [XmlEnum("1409033")]
        Item1409033,

        [XmlEnum("1409042")]
        Item1409042,

        [XmlEnum("1409052")]
        Item1409052,

        [XmlEnum("1409063")]
        Item1409063,

        [XmlEnum("1410012")]
        Item1410012,

        [XmlEnum("1410023")]
        Item1410023,

        [XmlEnum("1410032")]
        Item1410032,

        [XmlEnum("1410042")]
        Item1410042,

        [XmlEnum("1410052")]
        Item1410052,

        [XmlEnum("1410062")]
        Item1410062,

        [XmlEnum("1411011")]
        Item1411011,

        [XmlEnum("1411022")]
        Item1411022,

        [XmlEnum("1411032")]
        Item1411032,

        [XmlEnum("1411042")]
        Item1411042,

        [XmlEnum("1411052")]
        Item1411052,

        [XmlEnum("1411062")]
        Item1411062,

        [XmlEnum("1411073")]
        Item1411073,

        [XmlEnum("1411082")]
        Item1411082,

        [XmlEnum("1411092")]
        Item1411092,

        [XmlEnum("1411102")]
        Item1411102,

        [XmlEnum("1412011")]
        Item1412011,

        [XmlEnum("1412042")]
        Item1412042,

        [XmlEnum("1412052")]
        Item1412052,

        [XmlEnum("1412062")]
        Item1412062,

        [XmlEnum("1412073")]
        Item1412073,

        [XmlEnum("1412082")]
        Item1412082,

        [XmlEnum("1412093")]
        Item1412093,

        [XmlEnum("1412102")]
        Item1412102,

        [XmlEnum("1412112")]
        Item1412112,

        [XmlEnum("1412123")]
        Item1412123,

        [XmlEnum("1412132")]
        Item1412132,

        [XmlEnum("1412142")]
        Item1412142,

        [XmlEnum("1412151")]
        Item1412151,

        [XmlEnum("1413011")]
        Item1413011,

        [XmlEnum("1413022")]
        Item1413022,

        [XmlEnum("1413032")]
        Item1413032,

        [XmlEnum("1413042")]
        Item1413042,

        [XmlEnum("1413052")]
        Item1413052,

        [XmlEnum("1413062")]
        Item1413062,

        [XmlEnum("1413072")]
        Item1413072,

        [XmlEnum("1413082")]
        Item1413082,

        [XmlEnum("1413092")]
        Item1413092,

        [XmlEnum("1413102")]
        Item1413102,

        [XmlEnum("1414011")]
        Item1414011,

        [XmlEnum("1414022")]
        Item1414022,

        [XmlEnum("1414032")]
        Item1414032,

        [XmlEnum("1414043")]
        Item1414043,

        [XmlEnum("1414052")]
        Item1414052,

        [XmlEnum("1414063")]
        Item1414063,

        [XmlEnum("1415012")]
        Item1415012,

        [XmlEnum("1415022")]
        Item1415022,

        [XmlEnum("1415032")]
        Item1415032,

        [XmlEnum("1415042")]
        Item1415042,

        [XmlEnum("1415052")]
        Item1415052,

        [XmlEnum("1415062")]
        Item1415062,

        [XmlEnum("1415072")]
        Item1415072,

        [XmlEnum("1415083")]
        Item1415083,

        [XmlEnum("1415092")]
        Item1415092,

        [XmlEnum("1415102")]
        Item1415102,

        [XmlEnum("1415112")]
        Item1415112,

        [XmlEnum("1416011")]
        Item1416011,

        [XmlEnum("1416022")]
        Item1416022,

        [XmlEnum("1416032")]
        Item1416032,

        [XmlEnum("1416043")]
        Item1416043,

        [XmlEnum("1416052")]
        Item1416052,

        [XmlEnum("1416062")]
        Item1416062,

        [XmlEnum("1416072")]
        Item1416072,

        [XmlEnum("1416082")]
        Item1416082,

        [XmlEnum("1416092")]
        Item1416092,

        [XmlEnum("1416102")]
        Item1416102,

        [XmlEnum("1416112")]
        Item1416112,

        [XmlEnum("1417011")]
        Item1417011,

        [XmlEnum("1417021")]
        Item1417021,

        [XmlEnum("1417032")]
        Item1417032,

        [XmlEnum("1417043")]
        Item1417043,

        [XmlEnum("1417052")]
        Item1417052,

        [XmlEnum("1417062")]
        Item1417062,

        [XmlEnum("1417072")]
        Item1417072,

        [XmlEnum("1417082")]
        Item1417082,

        [XmlEnum("1418013")]
        Item1418013,

        [XmlEnum("1418023")]
        Item1418023,

        [XmlEnum("1418032")]
        Item1418032,

        [XmlEnum("1418043")]
        Item1418043,

        [XmlEnum("1418052")]
        Item1418052,

        [XmlEnum("1418063")]
        Item1418063,

        [XmlEnum("1419012")]
        Item1419012,

        [XmlEnum("1419022")]
        Item1419022,

        [XmlEnum("1419032")]
        Item1419032,

        [XmlEnum("1419042")]
        Item1419042,

        [XmlEnum("1419053")]
        Item1419053,

        [XmlEnum("1419063")]
        Item1419063,

        [XmlEnum("1419072")]
        Item1419072,

        [XmlEnum("1419082")]
        Item1419082,

        [XmlEnum("1419092")]
        Item1419092,

        [XmlEnum("1419102")]
        Item1419102,

        [XmlEnum("1419112")]
        Item1419112,

        [XmlEnum("1419122")]
        Item1419122,

        [XmlEnum("1419132")]
        Item1419132,

        [XmlEnum("1419142")]
        Item1419142,

        [XmlEnum("1419153")]
        Item1419153,

        [XmlEnum("1420011")]
        Item1420011,

        [XmlEnum("1420021")]
        Item1420021,

        [XmlEnum("1420032")]
        Item1420032,

        [XmlEnum("1420043")]
        Item1420043,

        [XmlEnum("1420052")]
        Item1420052,

        [XmlEnum("1420062")]
        Item1420062,

        [XmlEnum("1420072")]
        Item1420072,

        [XmlEnum("1420082")]
        Item1420082,

        [XmlEnum("1420092")]
        Item1420092,

        [XmlEnum("1420102")]
        Item1420102,

        [XmlEnum("1420113")]
        Item1420113,

        [XmlEnum("1420122")]
        Item1420122,

        [XmlEnum("1421011")]
        Item1421011,

        [XmlEnum("1421021")]
        Item1421021,

        [XmlEnum("1421033")]
        Item1421033,

        [XmlEnum("1421042")]
        Item1421042,

        [XmlEnum("1421052")]
        Item1421052,

        [XmlEnum("1421062")]
        Item1421062,

        [XmlEnum("1422011")]
        Item1422011,

        [XmlEnum("1422023")]
        Item1422023,

        [XmlEnum("1422032")]
        Item1422032,

        [XmlEnum("1422042")]
        Item1422042,

        [XmlEnum("1422052")]
        Item1422052,

        [XmlEnum("1422062")]
        Item1422062,

        [XmlEnum("1422072")]
        Item1422072,

        [XmlEnum("1423012")]
        Item1423012,

        [XmlEnum("1423022")]
        Item1423022,

        [XmlEnum("1423032")]
        Item1423032,

        [XmlEnum("1423042")]
        Item1423042,

        [XmlEnum("1423052")]
        Item1423052,

        [XmlEnum("1423063")]
        Item1423063,

        [XmlEnum("1423072")]
        Item1423072,

        [XmlEnum("1423082")]
        Item1423082,

        [XmlEnum("1424012")]
        Item1424012,

        [XmlEnum("1424022")]
        Item1424022,

        [XmlEnum("1424032")]
        Item1424032,

        [XmlEnum("1424043")]
        Item1424043,

        [XmlEnum("1424052")]
        Item1424052,

        [XmlEnum("1424062")]
        Item1424062,

        [XmlEnum("1424072")]
        Item1424072,

        [XmlEnum("1425011")]
        Item1425011,

        [XmlEnum("1425022")]
        Item1425022,

        [XmlEnum("1425033")]
        Item1425033,

        [XmlEnum("1425042")]
        Item1425042,

        [XmlEnum("1425052")]
        Item1425052,

        [XmlEnum("1425062")]
        Item1425062,

        [XmlEnum("1425072")]
        Item1425072,

        [XmlEnum("1425082")]
        Item1425082,

        [XmlEnum("1425092")]
        Item1425092,

        [XmlEnum("1425103")]
        Item1425103,

        [XmlEnum("1425112")]
        Item1425112,

        [XmlEnum("1425122")]
        Item1425122,

        [XmlEnum("1425132")]
        Item1425132,

        [XmlEnum("1426012")]
        Item1426012,

        [XmlEnum("1426022")]
        Item1426022,

        [XmlEnum("1426032")]
        Item1426032,

        [XmlEnum("1426042")]
        Item1426042,

        [XmlEnum("1426053")]
        Item1426053,

        [XmlEnum("1426062")]
        Item1426062,

        [XmlEnum("1426072")]
        Item1426072,

        [XmlEnum("1426082")]
        Item1426082,

        [XmlEnum("1426092")]
        Item1426092,

        [XmlEnum("1426102")]
        Item1426102,

        [XmlEnum("1426112")]
        Item1426112,

        [XmlEnum("1426122")]
        Item1426122,

        [XmlEnum("1426132")]
        Item1426132,

        [XmlEnum("1427011")]
        Item1427011,

        [XmlEnum("1427022")]
        Item1427022,

        [XmlEnum("1427032")]
        Item1427032,

        [XmlEnum("1427042")]
        Item1427042,

        [XmlEnum("1427052")]
        Item1427052,

        [XmlEnum("1427062")]
        Item1427062,

        [XmlEnum("1427072")]
        Item1427072,

        [XmlEnum("1428011")]
        Item1428011,

        [XmlEnum("1428022")]
        Item1428022,

        [XmlEnum("1428032")]
        Item1428032,

        [XmlEnum("1428042")]
        Item1428042,

        [XmlEnum("1428052")]
        Item1428052,

        [XmlEnum("1428062")]
        Item1428062,

        [XmlEnum("1428072")]
        Item1428072,

        [XmlEnum("1428082")]
        Item1428082,

        [XmlEnum("1429011")]
        Item1429011,

        [XmlEnum("1429022")]
        Item1429022,

        [XmlEnum("1429032")]
        Item1429032,

        [XmlEnum("1429042")]
        Item1429042,

        [XmlEnum("1429053")]
        Item1429053,

        [XmlEnum("1429062")]
        Item1429062,

        [XmlEnum("1429072")]
        Item1429072,

        [XmlEnum("1429082")]
        Item1429082,

        [XmlEnum("1429092")]
        Item1429092,

        [XmlEnum("1430012")]
        Item1430012,

        [XmlEnum("1430022")]
        Item1430022,

        [XmlEnum("1430032")]
        Item1430032,

        [XmlEnum("1430042")]
        Item1430042,

        [XmlEnum("1430053")]
        Item1430053,

        [XmlEnum("1432013")]
        Item1432013,

        [XmlEnum("1432022")]
        Item1432022,

        [XmlEnum("1432032")]
        Item1432032,

        [XmlEnum("1432042")]
        Item1432042,

        [XmlEnum("1432053")]
        Item1432053,

        [XmlEnum("1432063")]
        Item1432063,

        [XmlEnum("1432072")]
        Item1432072,

        [XmlEnum("1433011")]
        Item1433011,

        [XmlEnum("1433022")]
        Item1433022,

        [XmlEnum("1433032")]
        Item1433032,

        [XmlEnum("1433042")]
        Item1433042,

        [XmlEnum("1433053")]
        Item1433053,

        [XmlEnum("1433062")]
        Item1433062,

        [XmlEnum("1433072")]
        Item1433072,

        [XmlEnum("1433082")]
        Item1433082,

        [XmlEnum("1433092")]
        Item1433092,

        [XmlEnum("1434011")]
        Item1434011,

        [XmlEnum("1434021")]
        Item1434021,

        [XmlEnum("1434031")]
        Item1434031,

        [XmlEnum("1434041")]
        Item1434041,

        [XmlEnum("1434052")]
        Item1434052,

        [XmlEnum("1434062")]
        Item1434062,

        [XmlEnum("1434072")]
        Item1434072,

        [XmlEnum("1434082")]
        Item1434082,

        [XmlEnum("1434093")]
        Item1434093,

        [XmlEnum("1434102")]
        Item1434102,

        [XmlEnum("1434113")]
        Item1434113,

        [XmlEnum("1434123")]
        Item1434123,

        [XmlEnum("1435012")]
        Item1435012,

        [XmlEnum("1435022")]
        Item1435022,

        [XmlEnum("1435032")]
        Item1435032,

        [XmlEnum("1435042")]
        Item1435042,

        [XmlEnum("1435053")]
        Item1435053,

        [XmlEnum("1435062")]
        Item1435062,

        [XmlEnum("1436012")]
        Item1436012,

        [XmlEnum("1436022")]
        Item1436022,

        [XmlEnum("1436032")]
        Item1436032,

        [XmlEnum("1436042")]
        Item1436042,

        [XmlEnum("1436053")]
        Item1436053,

        [XmlEnum("1437013")]
        Item1437013,

        [XmlEnum("1437022")]
        Item1437022,

        [XmlEnum("1437033")]
        Item1437033,

        [XmlEnum("1437042")]
        Item1437042,

        [XmlEnum("1437052")]
        Item1437052,

        [XmlEnum("1437063")]
        Item1437063,

        [XmlEnum("1438011")]
        Item1438011,

        [XmlEnum("1438023")]
        Item1438023,

        [XmlEnum("1438032")]
        Item1438032,

        [XmlEnum("1438042")]
        Item1438042,

        [XmlEnum("1438053")]
        Item1438053,

        [XmlEnum("1461011")]
        Item1461011,

        [XmlEnum("1462011")]
        Item1462011,

        [XmlEnum("1463011")]
        Item1463011,

        [XmlEnum("1464011")]
        Item1464011,

        [XmlEnum("1465011")]
        Item1465011,

        [XmlEnum("1601011")]
        Item1601011,

        [XmlEnum("1601022")]
        Item1601022,

        [XmlEnum("1601033")]
        Item1601033,

        [XmlEnum("1601043")]
        Item1601043,

        [XmlEnum("1601052")]
        Item1601052,

        [XmlEnum("1601062")]
        Item1601062,

        [XmlEnum("1602013")]
        Item1602013,

        [XmlEnum("1602022")]
        Item1602022,

        [XmlEnum("1602033")]
        Item1602033,

        [XmlEnum("1602043")]
        Item1602043,

        [XmlEnum("1603011")]
        Item1603011,

        [XmlEnum("1603022")]
        Item1603022,

        [XmlEnum("1603032")]
        Item1603032,

        [XmlEnum("1603042")]
        Item1603042,

        [XmlEnum("1603052")]
        Item1603052,

        [XmlEnum("1603062")]
        Item1603062,

        [XmlEnum("1604013")]
        Item1604013,

        [XmlEnum("1604023")]
        Item1604023,

        [XmlEnum("1604032")]
        Item1604032,

        [XmlEnum("1604043")]
        Item1604043,

        [XmlEnum("1605013")]
        Item1605013,

        [XmlEnum("1605023")]
        Item1605023,

        [XmlEnum("1605032")]
        Item1605032,

        [XmlEnum("1605042")]
        Item1605042,

        [XmlEnum("1605053")]
        Item1605053,

        [XmlEnum("1606012")]
        Item1606012,

        [XmlEnum("1606023")]
        Item1606023,

        [XmlEnum("1606032")]
        Item1606032,

        [XmlEnum("1606042")]
        Item1606042,

        [XmlEnum("1606052")]
        Item1606052,

        [XmlEnum("1607013")]
        Item1607013,

        [XmlEnum("1607022")]
        Item1607022,

        [XmlEnum("1607033")]
        Item1607033,

        [XmlEnum("1607042")]
        Item1607042,

        [XmlEnum("1607053")]
        Item1607053,

        [XmlEnum("1607063")]
        Item1607063,

        [XmlEnum("1607073")]
        Item1607073,

        [XmlEnum("1607082")]
        Item1607082,

        [XmlEnum("1607092")]
        Item1607092,

        [XmlEnum("1608013")]
        Item1608013,

        [XmlEnum("1608023")]
        Item1608023,

        [XmlEnum("1608033")]
        Item1608033,

        [XmlEnum("1608043")]
        Item1608043,

        [XmlEnum("1608052")]
        Item1608052,

        [XmlEnum("1608062")]
        Item1608062,

        [XmlEnum("1608072")]
        Item1608072,

        [XmlEnum("1609012")]
        Item1609012,

        [XmlEnum("1609022")]
        Item1609022,

        [XmlEnum("1609032")]
        Item1609032,

        [XmlEnum("1609042")]
        Item1609042,

        [XmlEnum("1609052")]
        Item1609052,

        [XmlEnum("1609062")]
        Item1609062,

        [XmlEnum("1609073")]
        Item1609073,

        [XmlEnum("1609083")]
        Item1609083,

        [XmlEnum("1609092")]
        Item1609092,

        [XmlEnum("1609103")]
        Item1609103,

        [XmlEnum("1609112")]
        Item1609112,

        [XmlEnum("1609123")]
        Item1609123,

        [XmlEnum("1609132")]
        Item1609132,

        [XmlEnum("1610013")]
        Item1610013,

        [XmlEnum("1610023")]
        Item1610023,

        [XmlEnum("1610032")]
        Item1610032,

        [XmlEnum("1610043")]
        Item1610043,

        [XmlEnum("1611012")]
        Item1611012,

        [XmlEnum("1611022")]
        Item1611022,

        [XmlEnum("1611033")]
        Item1611033,

        [XmlEnum("1611043")]
        Item1611043,

        [XmlEnum("1611053")]
        Item1611053,

        [XmlEnum("1611063")]
        Item1611063,

        [XmlEnum("1611073")]
        Item1611073,

        [XmlEnum("1661011")]
        Item1661011,

        [XmlEnum("1801032")]
        Item1801032,

        [XmlEnum("1801052")]
        Item1801052,

        [XmlEnum("1801083")]
        Item1801083,

        [XmlEnum("1802013")]
        Item1802013,

        [XmlEnum("1802022")]
        Item1802022,

        [XmlEnum("1802032")]
        Item1802032,

        [XmlEnum("1802042")]
        Item1802042,

        [XmlEnum("1802052")]
        Item1802052,

        [XmlEnum("1802062")]
        Item1802062,

        [XmlEnum("1803011")]
        Item1803011,

        [XmlEnum("1803023")]
        Item1803023,

        [XmlEnum("1803032")]
        Item1803032,

        [XmlEnum("1803042")]
        Item1803042,

        [XmlEnum("1803052")]
        Item1803052,

        [XmlEnum("1803063")]
        Item1803063,

        [XmlEnum("1803072")]
        Item1803072,

        [XmlEnum("1804011")]
        Item1804011,

        [XmlEnum("1804021")]
        Item1804021,

        [XmlEnum("1804032")]
        Item1804032,

        [XmlEnum("1804042")]
        Item1804042,

        [XmlEnum("1804052")]
        Item1804052,

        [XmlEnum("1804062")]
        Item1804062,

        [XmlEnum("1804073")]
        Item1804073,

        [XmlEnum("1804082")]
        Item1804082,

        [XmlEnum("1804092")]
        Item1804092,

        [XmlEnum("1804102")]
        Item1804102,

        [XmlEnum("1804112")]
        Item1804112,

        [XmlEnum("1805011")]
        Item1805011,

        [XmlEnum("1805022")]
        Item1805022,

        [XmlEnum("1805032")]
        Item1805032,

        [XmlEnum("1805042")]
        Item1805042,

        [XmlEnum("1805053")]
        Item1805053,

        [XmlEnum("1805062")]
        Item1805062,

        [XmlEnum("1805072")]
        Item1805072,

        [XmlEnum("1805082")]
        Item1805082,

        [XmlEnum("1805092")]
        Item1805092,

        [XmlEnum("1805112")]
        Item1805112,

        [XmlEnum("1806012")]
        Item1806012,

        [XmlEnum("1806023")]
        Item1806023,

        [XmlEnum("1806032")]
        Item1806032,

        [XmlEnum("1806042")]
        Item1806042,

        [XmlEnum("1806052")]
        Item1806052,

        [XmlEnum("1806062")]
        Item1806062,

        [XmlEnum("1807012")]
        Item1807012,

        [XmlEnum("1807023")]
        Item1807023,

        [XmlEnum("1807033")]
        Item1807033,

        [XmlEnum("1807043")]
        Item1807043,

        [XmlEnum("1807052")]
        Item1807052,

        [XmlEnum("1807062")]
        Item1807062,

        [XmlEnum("1807072")]
        Item1807072,

        [XmlEnum("1807083")]
        Item1807083,

        [XmlEnum("1807092")]
        Item1807092,

        [XmlEnum("1807102")]
        Item1807102,

        [XmlEnum("1808011")]
        Item1808011,

        [XmlEnum("1808022")]
        Item1808022,

        [XmlEnum("1808032")]
        Item1808032,

        [XmlEnum("1808042")]
        Item1808042,

        [XmlEnum("1808053")]
        Item1808053,

        [XmlEnum("1809011")]
        Item1809011,

        [XmlEnum("1809023")]
        Item1809023,

        [XmlEnum("1809032")]
        Item1809032,

        [XmlEnum("1809042")]
        Item1809042,

        [XmlEnum("1809053")]
        Item1809053,

        [XmlEnum("1809063")]
        Item1809063,

        [XmlEnum("1809072")]
        Item1809072,

        [XmlEnum("1809082")]
        Item1809082,

        [XmlEnum("1810011")]
        Item1810011,

        [XmlEnum("1810022")]
        Item1810022,

        [XmlEnum("1810032")]
        Item1810032,

        [XmlEnum("1810042")]
        Item1810042,

        [XmlEnum("1810052")]
        Item1810052,

        [XmlEnum("1810062")]
        Item1810062,

        [XmlEnum("1810072")]
        Item1810072,

        [XmlEnum("1811011")]
        Item1811011,

        [XmlEnum("1811022")]
        Item1811022,

        [XmlEnum("1811032")]
        Item1811032,

        [XmlEnum("1811042")]
        Item1811042,

        [XmlEnum("1811052")]
        Item1811052,

        [XmlEnum("1811062")]
        Item1811062,

        [XmlEnum("1811073")]
        Item1811073,

        [XmlEnum("1811083")]
        Item1811083,

        [XmlEnum("1811092")]
        Item1811092,

        [XmlEnum("1811102")]
        Item1811102,

        [XmlEnum("1812012")]
        Item1812012,

        [XmlEnum("1812022")]
        Item1812022,

        [XmlEnum("1812032")]
        Item1812032,

        [XmlEnum("1812042")]
        Item1812042,

        [XmlEnum("1812053")]
        Item1812053,

        [XmlEnum("1812063")]
        Item1812063,

        [XmlEnum("1812073")]
        Item1812073,

        [XmlEnum("1813012")]
        Item1813012,

        [XmlEnum("1813023")]
        Item1813023,

        [XmlEnum("1813032")]
        Item1813032,

        [XmlEnum("1813042")]
        Item1813042,

        [XmlEnum("1813052")]
        Item1813052,

        [XmlEnum("1813062")]
        Item1813062,

        [XmlEnum("1813072")]
        Item1813072,

        [XmlEnum("1813082")]
        Item1813082,

        [XmlEnum("1813092")]
        Item1813092,

        [XmlEnum("1813102")]
        Item1813102,

        [XmlEnum("1814011")]
        Item1814011,

        [XmlEnum("1814022")]
        Item1814022,

        [XmlEnum("1814032")]
        Item1814032,

        [XmlEnum("1814042")]
        Item1814042,

        [XmlEnum("1814053")]
        Item1814053,

        [XmlEnum("1814062")]
        Item1814062,

        [XmlEnum("1814073")]
        Item1814073,

        [XmlEnum("1814082")]
        Item1814082,

        [XmlEnum("1814092")]
        Item1814092,

        [XmlEnum("1815012")]
        Item1815012,

        [XmlEnum("1815022")]
        Item1815022,

        [XmlEnum("1815033")]
        Item1815033,

        [XmlEnum("1815043")]
        Item1815043,

        [XmlEnum("1815052")]
        Item1815052,

        [XmlEnum("1816011")]
        Item1816011,

        [XmlEnum("1816023")]
        Item1816023,

        [XmlEnum("1816033")]
        Item1816033,

        [XmlEnum("1816042")]
        Item1816042,

        [XmlEnum("1816052")]
        Item1816052,

        [XmlEnum("1816063")]
        Item1816063,

        [XmlEnum("1816072")]
        Item1816072,

        [XmlEnum("1816082")]
        Item1816082,

        [XmlEnum("1816092")]
        Item1816092,

        [XmlEnum("1816102")]
        Item1816102,

        [XmlEnum("1816113")]
        Item1816113,

        [XmlEnum("1816122")]
        Item1816122,

        [XmlEnum("1816132")]
        Item1816132,

        [XmlEnum("1816143")]
        Item1816143,

        [XmlEnum("1817011")]
        Item1817011,

        [XmlEnum("1817022")]
        Item1817022,

        [XmlEnum("1817032")]
        Item1817032,

        [XmlEnum("1817042")]
        Item1817042,

        [XmlEnum("1817052")]
        Item1817052,

        [XmlEnum("1817062")]
        Item1817062,

        [XmlEnum("1817073")]
        Item1817073,

        [XmlEnum("1817082")]
        Item1817082,

        [XmlEnum("1818011")]
        Item1818011,

        [XmlEnum("1818022")]
        Item1818022,

        [XmlEnum("1818032")]
        Item1818032,

        [XmlEnum("1818042")]
        Item1818042,

        [XmlEnum("1818053")]
        Item1818053,

        [XmlEnum("1818062")]
        Item1818062,

        [XmlEnum("1819012")]
        Item1819012,

        [XmlEnum("1819022")]
        Item1819022,

        [XmlEnum("1819032")]
        Item1819032,

        [XmlEnum("1819043")]
        Item1819043,

        [XmlEnum("1819052")]
        Item1819052,

        [XmlEnum("1820013")]
        Item1820013,

        [XmlEnum("1820022")]
        Item1820022,

        [XmlEnum("1820032")]
        Item1820032,

        [XmlEnum("1820043")]
        Item1820043,

        [XmlEnum("1821012")]
        Item1821012,

        [XmlEnum("1821022")]
        Item1821022,

        [XmlEnum("1821033")]
        Item1821033,

        [XmlEnum("1821042")]
        Item1821042,

        [XmlEnum("1821052")]
        Item1821052,

        [XmlEnum("1861011")]
        Item1861011,

        [XmlEnum("1862011")]
        Item1862011,

        [XmlEnum("1863011")]
        Item1863011,

        [XmlEnum("1864011")]
        Item1864011,

        [XmlEnum("2001011")]
        Item2001011,

        [XmlEnum("2001022")]
        Item2001022,

        [XmlEnum("2001032")]
        Item2001032,

        [XmlEnum("2001043")]
        Item2001043,

        [XmlEnum("2001052")]
        Item2001052,

        [XmlEnum("2001062")]
        Item2001062,

        [XmlEnum("2001072")]
        Item2001072,

        [XmlEnum("2002013")]
        Item2002013,

        [XmlEnum("2002023")]
        Item2002023,

        [XmlEnum("2002032")]
        Item2002032,

        [XmlEnum("2002042")]
        Item2002042,

        [XmlEnum("2002052")]
        Item2002052,

        [XmlEnum("2002063")]
        Item2002063,

        [XmlEnum("2002073")]
        Item2002073,

        [XmlEnum("2002082")]
        Item2002082,

        [XmlEnum("2002093")]
        Item2002093,

        [XmlEnum("2002103")]
        Item2002103,

        [XmlEnum("2002112")]
        Item2002112,

        [XmlEnum("2002123")]
        Item2002123,

        [XmlEnum("2002133")]
        Item2002133,

        [XmlEnum("2002143")]
        Item2002143,

        [XmlEnum("2002152")]
        Item2002152,

        [XmlEnum("2003011")]
        Item2003011,

        [XmlEnum("2003021")]
        Item2003021,

        [XmlEnum("2003032")]
        Item2003032,

        [XmlEnum("2003042")]
        Item2003042,

        [XmlEnum("2003052")]
        Item2003052,

        [XmlEnum("2003062")]
        Item2003062,

        [XmlEnum("2003072")]
        Item2003072,

        [XmlEnum("2003082")]
        Item2003082,

        [XmlEnum("2004011")]
        Item2004011,

        [XmlEnum("2004022")]
        Item2004022,

        [XmlEnum("2004032")]
        Item2004032,

        [XmlEnum("2004043")]
        Item2004043,

        [XmlEnum("2004053")]
        Item2004053,

        [XmlEnum("2004062")]
        Item2004062,

        [XmlEnum("2005011")]
        Item2005011,

        [XmlEnum("2005022")]
        Item2005022,

        [XmlEnum("2005032")]
        Item2005032,

        [XmlEnum("2005042")]
        Item2005042,

        [XmlEnum("2005052")]
        Item2005052,

        [XmlEnum("2005062")]
        Item2005062,

        [XmlEnum("2005073")]
        Item2005073,

        [XmlEnum("2005082")]
        Item2005082,

        [XmlEnum("2005092")]
        Item2005092,

        [XmlEnum("2006011")]
        Item2006011,

        [XmlEnum("2006022")]
        Item2006022,

        [XmlEnum("2006032")]
        Item2006032,

        [XmlEnum("2006042")]
        Item2006042,

        [XmlEnum("2006053")]
        Item2006053,

        [XmlEnum("2006062")]
        Item2006062,

        [XmlEnum("2007013")]
        Item2007013,

        [XmlEnum("2007022")]
        Item2007022,

        [XmlEnum("2007032")]
        Item2007032,

        [XmlEnum("2007043")]
        Item2007043,

        [XmlEnum("2007052")]
        Item2007052,

        [XmlEnum("2007062")]
        Item2007062,

        [XmlEnum("2007072")]
        Item2007072,

        [XmlEnum("2007082")]
        Item2007082,

        [XmlEnum("2007092")]
        Item2007092,

        [XmlEnum("2008013")]
        Item2008013,

        [XmlEnum("2008022")]
        Item2008022,

        [XmlEnum("2008032")]
        Item2008032,

        [XmlEnum("2008043")]
        Item2008043,

        [XmlEnum("2008052")]
        Item2008052,

        [XmlEnum("2008063")]
        Item2008063,

        [XmlEnum("2008072")]
        Item2008072,

        [XmlEnum("2009011")]
        Item2009011,

        [XmlEnum("2009022")]
        Item2009022,

        [XmlEnum("2009032")]
        Item2009032,

        [XmlEnum("2009042")]
        Item2009042,

        [XmlEnum("2009052")]
        Item2009052,

        [XmlEnum("2010011")]
        Item2010011,

        [XmlEnum("2010023")]
        Item2010023,

        [XmlEnum("2010032")]
        Item2010032,

        [XmlEnum("2010042")]
        Item2010042,

        [XmlEnum("2010052")]
        Item2010052,

        [XmlEnum("2010062")]
        Item2010062,

        [XmlEnum("2010072")]
        Item2010072,

        [XmlEnum("2010082")]
        Item2010082,

        [XmlEnum("2010092")]
        Item2010092,

        [XmlEnum("2011013")]
        Item2011013,

        [XmlEnum("2011022")]
        Item2011022,

        [XmlEnum("2011032")]
        Item2011032,

        [XmlEnum("2011043")]
        Item2011043,

        [XmlEnum("2011052")]
        Item2011052,

        [XmlEnum("2011062")]
        Item2011062,

        [XmlEnum("2011072")]
        Item2011072,

        [XmlEnum("2011083")]
        Item2011083,

        [XmlEnum("2011093")]
        Item2011093,

        [XmlEnum("2011102")]
        Item2011102,

        [XmlEnum("2012012")]
        Item2012012,

        [XmlEnum("2012022")]
        Item2012022,

        [XmlEnum("2012032")]
        Item2012032,

        [XmlEnum("2012042")]
        Item2012042,

        [XmlEnum("2012052")]
        Item2012052,

        [XmlEnum("2012062")]
        Item2012062,

        [XmlEnum("2012072")]
        Item2012072,

        [XmlEnum("2012082")]
        Item2012082,

        [XmlEnum("2012092")]
        Item2012092,

        [XmlEnum("2013011")]
        Item2013011,

        [XmlEnum("2013023")]
        Item2013023,

        [XmlEnum("2013033")]
        Item2013033,

        [XmlEnum("2013042")]
        Item2013042,

        [XmlEnum("2013052")]
        Item2013052,

        [XmlEnum("2013062")]
        Item2013062,

        [XmlEnum("2013072")]
        Item2013072,

        [XmlEnum("2013082")]
        Item2013082,

        [XmlEnum("2013093")]
        Item2013093,

        [XmlEnum("2013102")]
        Item2013102,

        [XmlEnum("2014011")]
        Item2014011,

        [XmlEnum("2014022")]
        Item2014022,

        [XmlEnum("2014032")]
        Item2014032,

        [XmlEnum("2014042")]
        Item2014042,

        [XmlEnum("2014052")]
        Item2014052,

        [XmlEnum("2061011")]
        Item2061011,

        [XmlEnum("2062011")]
        Item2062011,

        [XmlEnum("2063011")]
        Item2063011,

        [XmlEnum("2201012")]
        Item2201012,

        [XmlEnum("2201023")]
        Item2201023,

        [XmlEnum("2201032")]
        Item2201032,

        [XmlEnum("2201042")]
        Item2201042,

        [XmlEnum("2201052")]
        Item2201052,

        [XmlEnum("2201063")]
        Item2201063,

        [XmlEnum("2201072")]
        Item2201072,

        [XmlEnum("2201082")]
        Item2201082,

        [XmlEnum("2201092")]
        Item2201092,

        [XmlEnum("2201102")]
        Item2201102,

        [XmlEnum("2202011")]
        Item2202011,

        [XmlEnum("2202023")]
        Item2202023,

        [XmlEnum("2202032")]
        Item2202032,

        [XmlEnum("2202043")]
        Item2202043,

        [XmlEnum("2202052")]
        Item2202052,

        [XmlEnum("2203011")]
        Item2203011,

        [XmlEnum("2203023")]
        Item2203023,

        [XmlEnum("2203032")]
        Item2203032,

        [XmlEnum("2203043")]
        Item2203043,

        [XmlEnum("2203052")]
        Item2203052,

        [XmlEnum("2203062")]
        Item2203062,

        [XmlEnum("2203072")]
        Item2203072,

        [XmlEnum("2204011")]
        Item2204011,

        [XmlEnum("2204022")]
        Item2204022,

        [XmlEnum("2204032")]
        Item2204032,

        [XmlEnum("2204042")]
        Item2204042,

        [XmlEnum("2204052")]
        Item2204052,

        [XmlEnum("2204062")]
        Item2204062,

        [XmlEnum("2204072")]
        Item2204072,

        [XmlEnum("2204082")]
        Item2204082,

        [XmlEnum("2205012")]
        Item2205012,

        [XmlEnum("2205023")]
        Item2205023,

        [XmlEnum("2205032")]
        Item2205032,

        [XmlEnum("2205042")]
        Item2205042,

        [XmlEnum("2205052")]
        Item2205052,

        [XmlEnum("2205062")]
        Item2205062,

        [XmlEnum("2205072")]
        Item2205072,

        [XmlEnum("2205083")]
        Item2205083,

        [XmlEnum("2206011")]
        Item2206011,

        [XmlEnum("2206022")]
        Item2206022,

        [XmlEnum("2206032")]
        Item2206032,

        [XmlEnum("2206042")]
        Item2206042,

        [XmlEnum("2206052")]
        Item2206052,

        [XmlEnum("2206062")]
        Item2206062,

        [XmlEnum("2206072")]
        Item2206072,

        [XmlEnum("2206082")]
        Item2206082,

        [XmlEnum("2207011")]
        Item2207011,

        [XmlEnum("2207022")]
        Item2207022,

        [XmlEnum("2207032")]
        Item2207032,

        [XmlEnum("2207043")]
        Item2207043,

        [XmlEnum("2207052")]
        Item2207052,

        [XmlEnum("2207062")]
        Item2207062,

        [XmlEnum("2208011")]
        Item2208011,

        [XmlEnum("2208021")]
        Item2208021,

        [XmlEnum("2208032")]
        Item2208032,

        [XmlEnum("2208042")]
        Item2208042,

        [XmlEnum("2208052")]
        Item2208052,

        [XmlEnum("2209011")]
        Item2209011,

        [XmlEnum("2209032")]
        Item2209032,

        [XmlEnum("2209042")]
        Item2209042,

        [XmlEnum("2209062")]
        Item2209062,

        [XmlEnum("2209073")]
        Item2209073,

        [XmlEnum("2209082")]
        Item2209082,

        [XmlEnum("2210011")]
        Item2210011,

        [XmlEnum("2210023")]
        Item2210023,

        [XmlEnum("2210032")]
        Item2210032,

        [XmlEnum("2210042")]
        Item2210042,

        [XmlEnum("2210052")]
        Item2210052,

        [XmlEnum("2211011")]
        Item2211011,

        [XmlEnum("2211023")]
        Item2211023,

        [XmlEnum("2211031")]
        Item2211031,

        [XmlEnum("2211043")]
        Item2211043,

        [XmlEnum("2211052")]
        Item2211052,

        [XmlEnum("2211062")]
        Item2211062,

        [XmlEnum("2211072")]
        Item2211072,

        [XmlEnum("2212011")]
        Item2212011,

        [XmlEnum("2212022")]
        Item2212022,

        [XmlEnum("2212032")]
        Item2212032,

        [XmlEnum("2212042")]
        Item2212042,

        [XmlEnum("2212053")]
        Item2212053,

        [XmlEnum("2212062")]
        Item2212062,

        [XmlEnum("2212072")]
        Item2212072,

        [XmlEnum("2212082")]
        Item2212082,

        [XmlEnum("2212092")]
        Item2212092,

        [XmlEnum("2212102")]
        Item2212102,

        [XmlEnum("2213013")]
        Item2213013,

        [XmlEnum("2213021")]
        Item2213021,

        [XmlEnum("2213031")]
        Item2213031,

        [XmlEnum("2213042")]
        Item2213042,

        [XmlEnum("2213052")]
        Item2213052,

        [XmlEnum("2213062")]
        Item2213062,

        [XmlEnum("2213072")]
        Item2213072,

        [XmlEnum("2213082")]
        Item2213082,

        [XmlEnum("2213093")]
        Item2213093,

        [XmlEnum("2213102")]
        Item2213102,

        [XmlEnum("2213112")]
        Item2213112,

        [XmlEnum("2213122")]
        Item2213122,

        [XmlEnum("2213132")]
        Item2213132,

        [XmlEnum("2214011")]
        Item2214011,

        [XmlEnum("2214023")]
        Item2214023,

        [XmlEnum("2214032")]
        Item2214032,

        [XmlEnum("2214043")]
        Item2214043,

        [XmlEnum("2214052")]
        Item2214052,

        [XmlEnum("2214062")]
        Item2214062,

        [XmlEnum("2215011")]
        Item2215011,

        [XmlEnum("2215021")]
        Item2215021,

        [XmlEnum("2215031")]
        Item2215031,

        [XmlEnum("2215042")]
        Item2215042,

        [XmlEnum("2215052")]
        Item2215052,

        [XmlEnum("2215062")]
        Item2215062,

        [XmlEnum("2215072")]
        Item2215072,

        [XmlEnum("2215082")]
        Item2215082,

        [XmlEnum("2215092")]
        Item2215092,

        [XmlEnum("2215102")]
        Item2215102,

        [XmlEnum("2216013")]
        Item2216013,

        [XmlEnum("2216022")]
        Item2216022,

        [XmlEnum("2216032")]
        Item2216032,

        [XmlEnum("2216042")]
        Item2216042,

        [XmlEnum("2216053")]
        Item2216053,

        [XmlEnum("2261011")]
        Item2261011,

        [XmlEnum("2262011")]
        Item2262011,

        [XmlEnum("2263011")]
        Item2263011,

        [XmlEnum("2264011")]
        Item2264011,

        [XmlEnum("2401011")]
        Item2401011,

        [XmlEnum("2401021")]
        Item2401021,

        [XmlEnum("2401031")]
        Item2401031,

        [XmlEnum("2401042")]
        Item2401042,

        [XmlEnum("2401052")]
        Item2401052,

        [XmlEnum("2401062")]
        Item2401062,

        [XmlEnum("2401073")]
        Item2401073,

        [XmlEnum("2401081")]
        Item2401081,

        [XmlEnum("2402011")]
        Item2402011,

        [XmlEnum("2402022")]
        Item2402022,

        [XmlEnum("2402032")]
        Item2402032,

        [XmlEnum("2402043")]
        Item2402043,

        [XmlEnum("2402052")]
        Item2402052,

        [XmlEnum("2402062")]
        Item2402062,

        [XmlEnum("2402072")]
        Item2402072,

        [XmlEnum("2402082")]
        Item2402082,

        [XmlEnum("2402093")]
        Item2402093,

        [XmlEnum("2402102")]
        Item2402102,

        [XmlEnum("2403011")]
        Item2403011,

        [XmlEnum("2403021")]
        Item2403021,

        [XmlEnum("2403031")]
        Item2403031,

        [XmlEnum("2403042")]
        Item2403042,

        [XmlEnum("2403052")]
        Item2403052,

        [XmlEnum("2403062")]
        Item2403062,

        [XmlEnum("2403072")]
        Item2403072,

        [XmlEnum("2403082")]
        Item2403082,

        [XmlEnum("2403092")]
        Item2403092,

        [XmlEnum("2403103")]
        Item2403103,

        [XmlEnum("2403113")]
        Item2403113,

        [XmlEnum("2403122")]
        Item2403122,

        [XmlEnum("2404013")]
        Item2404013,

        [XmlEnum("2404022")]
        Item2404022,

        [XmlEnum("2404032")]
        Item2404032,

        [XmlEnum("2404042")]
        Item2404042,

        [XmlEnum("2404052")]
        Item2404052,

        [XmlEnum("2404063")]
        Item2404063,

        [XmlEnum("2404072")]
        Item2404072,

        [XmlEnum("2404082")]
        Item2404082,

        [XmlEnum("2404092")]
        Item2404092,

        [XmlEnum("2404102")]
        Item2404102,

        [XmlEnum("2404112")]
        Item2404112,

        [XmlEnum("2404122")]
        Item2404122,

        [XmlEnum("2404132")]
        Item2404132,

        [XmlEnum("2404142")]
        Item2404142,

        [XmlEnum("2404152")]
        Item2404152,

        [XmlEnum("2404162")]
        Item2404162,

        [XmlEnum("2405011")]
        Item2405011,

        [XmlEnum("2405021")]
        Item2405021,

        [XmlEnum("2405032")]
        Item2405032,

        [XmlEnum("2405042")]
        Item2405042,

        [XmlEnum("2405052")]
        Item2405052,

        [XmlEnum("2405063")]
        Item2405063,

        [XmlEnum("2405073")]
        Item2405073,

        [XmlEnum("2405082")]
        Item2405082,

        [XmlEnum("2406013")]
        Item2406013,

        [XmlEnum("2406023")]
        Item2406023,

        [XmlEnum("2406032")]
        Item2406032,

        [XmlEnum("2406042")]
        Item2406042,

        [XmlEnum("2406052")]
        Item2406052,

        [XmlEnum("2406062")]
        Item2406062,

        [XmlEnum("2406072")]
        Item2406072,

        [XmlEnum("2406082")]
        Item2406082,

        [XmlEnum("2406092")]
        Item2406092,

        [XmlEnum("2407011")]
        Item2407011,

        [XmlEnum("2407022")]
        Item2407022,

        [XmlEnum("2407032")]
        Item2407032,

        [XmlEnum("2407042")]
        Item2407042,

        [XmlEnum("2407052")]
        Item2407052,

        [XmlEnum("2407062")]
        Item2407062,

        [XmlEnum("2407072")]
        Item2407072,

        [XmlEnum("2407083")]
        Item2407083,

        [XmlEnum("2408011")]
        Item2408011,

        [XmlEnum("2408021")]
        Item2408021,

        [XmlEnum("2408031")]
        Item2408031,

        [XmlEnum("2408042")]
        Item2408042,

        [XmlEnum("2408052")]
        Item2408052,

        [XmlEnum("2409011")]
        Item2409011,

        [XmlEnum("2409023")]
        Item2409023,

        [XmlEnum("2409032")]
        Item2409032,

        [XmlEnum("2409042")]
        Item2409042,

        [XmlEnum("2409053")]
        Item2409053,

        [XmlEnum("2410012")]
        Item2410012,

        [XmlEnum("2410022")]
        Item2410022,

        [XmlEnum("2410032")]
        Item2410032,

        [XmlEnum("2410042")]
        Item2410042,

        [XmlEnum("2410053")]
        Item2410053,

        [XmlEnum("2410062")]
        Item2410062,

        [XmlEnum("2411011")]
        Item2411011,

        [XmlEnum("2411022")]
        Item2411022,

        [XmlEnum("2411033")]
        Item2411033,

        [XmlEnum("2411042")]
        Item2411042,

        [XmlEnum("2411053")]
        Item2411053,

        [XmlEnum("2411062")]
        Item2411062,

        [XmlEnum("2411072")]
        Item2411072,

        [XmlEnum("2411082")]
        Item2411082,

        [XmlEnum("2412013")]
        Item2412013,

        [XmlEnum("2412022")]
        Item2412022,

        [XmlEnum("2412032")]
        Item2412032,

        [XmlEnum("2412042")]
        Item2412042,

        [XmlEnum("2412052")]
        Item2412052,

        [XmlEnum("2413011")]
        Item2413011,

        [XmlEnum("2413021")]
        Item2413021,

        [XmlEnum("2413031")]
        Item2413031,

        [XmlEnum("2413041")]
        Item2413041,

        [XmlEnum("2413052")]
        Item2413052,

        [XmlEnum("2413062")]
        Item2413062,

        [XmlEnum("2413072")]
        Item2413072,

        [XmlEnum("2413082")]
        Item2413082,

        [XmlEnum("2413092")]
        Item2413092,

        [XmlEnum("2414011")]
        Item2414011,

        [XmlEnum("2414021")]
        Item2414021,

        [XmlEnum("2414031")]
        Item2414031,

        [XmlEnum("2414042")]
        Item2414042,

        [XmlEnum("2414052")]
        Item2414052,

        [XmlEnum("2415011")]
        Item2415011,

        [XmlEnum("2415021")]
        Item2415021,

        [XmlEnum("2415031")]
        Item2415031,

        [XmlEnum("2415041")]
        Item2415041,

        [XmlEnum("2415052")]
        Item2415052,

        [XmlEnum("2415062")]
        Item2415062,

        [XmlEnum("2415072")]
        Item2415072,

        [XmlEnum("2415082")]
        Item2415082,

        [XmlEnum("2415092")]
        Item2415092,

        [XmlEnum("2416011")]
        Item2416011,

        [XmlEnum("2416021")]
        Item2416021,

        [XmlEnum("2416032")]
        Item2416032,

        [XmlEnum("2416042")]
        Item2416042,

        [XmlEnum("2416053")]
        Item2416053,

        [XmlEnum("2416063")]
        Item2416063,

        [XmlEnum("2416073")]
        Item2416073,

        [XmlEnum("2416083")]
        Item2416083,

        [XmlEnum("2416092")]
        Item2416092,

        [XmlEnum("2416102")]
        Item2416102,

        [XmlEnum("2417011")]
        Item2417011,

        [XmlEnum("2417022")]
        Item2417022,

        [XmlEnum("2417032")]
        Item2417032,

        [XmlEnum("2417042")]
        Item2417042,

        [XmlEnum("2417052")]
        Item2417052,

        [XmlEnum("2417062")]
        Item2417062,

        [XmlEnum("2417072")]
        Item2417072,

        [XmlEnum("2417082")]
        Item2417082,

        [XmlEnum("2417092")]
        Item2417092,

        [XmlEnum("2417102")]
        Item2417102,

        [XmlEnum("2417112")]
        Item2417112,

        [XmlEnum("2417122")]
        Item2417122,

        [XmlEnum("2417132")]
        Item2417132,

        [XmlEnum("2417142")]
        Item2417142,

        [XmlEnum("2417152")]
        Item2417152,

        [XmlEnum("2461011")]
        Item2461011,

        [XmlEnum("2462011")]
        Item2462011,

        [XmlEnum("2463011")]
        Item2463011,

        [XmlEnum("2464011")]
        Item2464011,

        [XmlEnum("2465011")]
        Item2465011,

        [XmlEnum("2466011")]
        Item2466011,

        [XmlEnum("2467011")]
        Item2467011,

        [XmlEnum("2468011")]
        Item2468011,

        [XmlEnum("2469011")]
        Item2469011,

        [XmlEnum("2470011")]
        Item2470011,

        [XmlEnum("2471011")]
        Item2471011,

        [XmlEnum("2472011")]
        Item2472011,

        [XmlEnum("2473011")]
        Item2473011,

        [XmlEnum("2474011")]
        Item2474011,

        [XmlEnum("2475011")]
        Item2475011,

        [XmlEnum("2476011")]
        Item2476011,

        [XmlEnum("2477011")]
        Item2477011,

        [XmlEnum("2478011")]
        Item2478011,

        [XmlEnum("2479011")]
        Item2479011,

        [XmlEnum("2601013")]
        Item2601013,

        [XmlEnum("2601022")]
        Item2601022,

        [XmlEnum("2601033")]
        Item2601033,

        [XmlEnum("2601043")]
        Item2601043,

        [XmlEnum("2601052")]
        Item2601052,

        [XmlEnum("2601063")]
        Item2601063,

        [XmlEnum("2601072")]
        Item2601072,

        [XmlEnum("2601083")]
        Item2601083,

        [XmlEnum("2602012")]
        Item2602012,

        [XmlEnum("2602023")]
        Item2602023,

        [XmlEnum("2602033")]
        Item2602033,

        [XmlEnum("2602042")]
        Item2602042,

        [XmlEnum("2602052")]
        Item2602052,

        [XmlEnum("2602063")]
        Item2602063,

        [XmlEnum("2602072")]
        Item2602072,

        [XmlEnum("2602082")]
        Item2602082,

        [XmlEnum("2602093")]
        Item2602093,

        [XmlEnum("2603012")]
        Item2603012,

        [XmlEnum("2603022")]
        Item2603022,

        [XmlEnum("2603033")]
        Item2603033,

        [XmlEnum("2603043")]
        Item2603043,

        [XmlEnum("2603053")]
        Item2603053,

        [XmlEnum("2604012")]
        Item2604012,

        [XmlEnum("2604023")]
        Item2604023,

        [XmlEnum("2604033")]
        Item2604033,

        [XmlEnum("2604043")]
        Item2604043,

        [XmlEnum("2604053")]
        Item2604053,

        [XmlEnum("2604062")]
        Item2604062,

        [XmlEnum("2604073")]
        Item2604073,

        [XmlEnum("2604082")]
        Item2604082,

        [XmlEnum("2604092")]
        Item2604092,

        [XmlEnum("2604102")]
        Item2604102,

        [XmlEnum("2604112")]
        Item2604112,

        [XmlEnum("2604123")]
        Item2604123,

        [XmlEnum("2604133")]
        Item2604133,

        [XmlEnum("2604142")]
        Item2604142,

        [XmlEnum("2604153")]
        Item2604153,

        [XmlEnum("2604162")]
        Item2604162,

        [XmlEnum("2604172")]
        Item2604172,

        [XmlEnum("2604182")]
        Item2604182,

        [XmlEnum("2604192")]
        Item2604192,

        [XmlEnum("2605012")]
        Item2605012,

        [XmlEnum("2605022")]
        Item2605022,

        [XmlEnum("2605033")]
        Item2605033,

        [XmlEnum("2605043")]
        Item2605043,

        [XmlEnum("2605052")]
        Item2605052,

        [XmlEnum("2605062")]
        Item2605062,

        [XmlEnum("2605072")]
        Item2605072,

        [XmlEnum("2605083")]
        Item2605083,

        [XmlEnum("2606012")]
        Item2606012,

        [XmlEnum("2606022")]
        Item2606022,

        [XmlEnum("2606032")]
        Item2606032,

        [XmlEnum("2606043")]
        Item2606043,

        [XmlEnum("2606053")]
        Item2606053,

        [XmlEnum("2606062")]
        Item2606062,

        [XmlEnum("2606072")]
        Item2606072,

        [XmlEnum("2606082")]
        Item2606082,

        [XmlEnum("2607011")]
        Item2607011,

        [XmlEnum("2607022")]
        Item2607022,

        [XmlEnum("2607032")]
        Item2607032,

        [XmlEnum("2607043")]
        Item2607043,

        [XmlEnum("2607053")]
        Item2607053,

        [XmlEnum("2607062")]
        Item2607062,

        [XmlEnum("2608013")]
        Item2608013,

        [XmlEnum("2608022")]
        Item2608022,

        [XmlEnum("2608032")]
        Item2608032,

        [XmlEnum("2608043")]
        Item2608043,

        [XmlEnum("2608052")]
        Item2608052,

        [XmlEnum("2609011")]
        Item2609011,

        [XmlEnum("2609022")]
        Item2609022,

        [XmlEnum("2609033")]
        Item2609033,

        [XmlEnum("2609043")]
        Item2609043,

        [XmlEnum("2609052")]
        Item2609052,

        [XmlEnum("2609062")]
        Item2609062,

        [XmlEnum("2609072")]
        Item2609072,

        [XmlEnum("2609082")]
        Item2609082,

        [XmlEnum("2609093")]
        Item2609093,

        [XmlEnum("2610011")]
        Item2610011,

        [XmlEnum("2610022")]
        Item2610022,

        [XmlEnum("2610032")]
        Item2610032,

        [XmlEnum("2610042")]
        Item2610042,

        [XmlEnum("2610053")]
        Item2610053,

        [XmlEnum("2611011")]
        Item2611011,

        [XmlEnum("2611022")]
        Item2611022,

        [XmlEnum("2611032")]
        Item2611032,

        [XmlEnum("2611042")]
        Item2611042,

        [XmlEnum("2611053")]
        Item2611053,

        [XmlEnum("2612012")]
        Item2612012,

        [XmlEnum("2612022")]
        Item2612022,

        [XmlEnum("2612033")]
        Item2612033,

        [XmlEnum("2612043")]
        Item2612043,

        [XmlEnum("2612053")]
        Item2612053,

        [XmlEnum("2612062")]
        Item2612062,

        [XmlEnum("2612073")]
        Item2612073,

        [XmlEnum("2612083")]
        Item2612083,

        [XmlEnum("2613012")]
        Item2613012,

        [XmlEnum("2613022")]
        Item2613022,

        [XmlEnum("2613032")]
        Item2613032,

        [XmlEnum("2613042")]
        Item2613042,

        [XmlEnum("2613052")]
        Item2613052,

        [XmlEnum("2613063")]
        Item2613063,

        [XmlEnum("2661011")]
        Item2661011,

        [XmlEnum("2801011")]
        Item2801011,

        [XmlEnum("2801021")]
        Item2801021,

        [XmlEnum("2801032")]
        Item2801032,

        [XmlEnum("2801043")]
        Item2801043,

        [XmlEnum("2801052")]
        Item2801052,

        [XmlEnum("2801063")]
        Item2801063,

        [XmlEnum("2802011")]
        Item2802011,

        [XmlEnum("2802022")]
        Item2802022,

        [XmlEnum("2802033")]
        Item2802033,

        [XmlEnum("2802042")]
        Item2802042,

        [XmlEnum("2802053")]
        Item2802053,

        [XmlEnum("2802062")]
        Item2802062,

        [XmlEnum("2802072")]
        Item2802072,

        [XmlEnum("2803011")]
        Item2803011,

        [XmlEnum("2803022")]
        Item2803022,

        [XmlEnum("2803032")]
        Item2803032,

        [XmlEnum("2803043")]
        Item2803043,

        [XmlEnum("2803052")]
        Item2803052,

        [XmlEnum("2803062")]
        Item2803062,

        [XmlEnum("2804012")]
        Item2804012,

        [XmlEnum("2804022")]
        Item2804022,

        [XmlEnum("2804032")]
        Item2804032,

        [XmlEnum("2804042")]
        Item2804042,

        [XmlEnum("2804052")]
        Item2804052,

        [XmlEnum("2804063")]
        Item2804063,

        [XmlEnum("2804073")]
        Item2804073,

        [XmlEnum("2804082")]
        Item2804082,

        [XmlEnum("2804093")]
        Item2804093,

        [XmlEnum("2805011")]
        Item2805011,

        [XmlEnum("2805022")]
        Item2805022,

        [XmlEnum("2805032")]
        Item2805032,

        [XmlEnum("2805042")]
        Item2805042,

        [XmlEnum("2805052")]
        Item2805052,

        [XmlEnum("2806011")]
        Item2806011,

        [XmlEnum("2806042")]
        Item2806042,

        [XmlEnum("2806052")]
        Item2806052,

        [XmlEnum("2806062")]
        Item2806062,

        [XmlEnum("2806083")]
        Item2806083,

        [XmlEnum("2806102")]
        Item2806102,

        [XmlEnum("2807011")]
        Item2807011,

        [XmlEnum("2807021")]
        Item2807021,

        [XmlEnum("2807032")]
        Item2807032,

        [XmlEnum("2807043")]
        Item2807043,

        [XmlEnum("2807052")]
        Item2807052,

        [XmlEnum("2807063")]
        Item2807063,

        [XmlEnum("2807073")]
        Item2807073,

        [XmlEnum("2808011")]
        Item2808011,

        [XmlEnum("2808022")]
        Item2808022,

        [XmlEnum("2808032")]
        Item2808032,

        [XmlEnum("2808043")]
        Item2808043,

        [XmlEnum("2808053")]
        Item2808053,

        [XmlEnum("2808062")]
        Item2808062,

        [XmlEnum("2809011")]
        Item2809011,

        [XmlEnum("2809022")]
        Item2809022,

        [XmlEnum("2809032")]
        Item2809032,

        [XmlEnum("2809042")]
        Item2809042,

        [XmlEnum("2809053")]
        Item2809053,

        [XmlEnum("2810011")]
        Item2810011,

        [XmlEnum("2810023")]
        Item2810023,

        [XmlEnum("2810032")]
        Item2810032,

        [XmlEnum("2810042")]
        Item2810042,

        [XmlEnum("2810052")]
        Item2810052,

        [XmlEnum("2811012")]
        Item2811012,

        [XmlEnum("2811022")]
        Item2811022,

        [XmlEnum("2811032")]
        Item2811032,

        [XmlEnum("2811043")]
        Item2811043,

        [XmlEnum("2812011")]
        Item2812011,

        [XmlEnum("2812022")]
        Item2812022,

        [XmlEnum("2812032")]
        Item2812032,

        [XmlEnum("2812042")]
        Item2812042,

        [XmlEnum("2812052")]
        Item2812052,

        [XmlEnum("2813032")]
        Item2813032,

        [XmlEnum("2813043")]
        Item2813043,

        [XmlEnum("2813052")]
        Item2813052,

        [XmlEnum("2813062")]
        Item2813062,

        [XmlEnum("2814013")]
        Item2814013,

        [XmlEnum("2814023")]
        Item2814023,

        [XmlEnum("2814033")]
        Item2814033,

        [XmlEnum("2814042")]
        Item2814042,

        [XmlEnum("2814052")]
        Item2814052,

        [XmlEnum("2814063")]
        Item2814063,

        [XmlEnum("2814072")]
        Item2814072,

        [XmlEnum("2814082")]
        Item2814082,

        [XmlEnum("2814093")]
        Item2814093,

        [XmlEnum("2814102")]
        Item2814102,

        [XmlEnum("2814112")]
        Item2814112,

        [XmlEnum("2814122")]
        Item2814122,

        [XmlEnum("2815011")]
        Item2815011,

        [XmlEnum("2815022")]
        Item2815022,

        [XmlEnum("2815032")]
        Item2815032,

        [XmlEnum("2815042")]
        Item2815042,

        [XmlEnum("2815052")]
        Item2815052,

        [XmlEnum("2815063")]
        Item2815063,

        [XmlEnum("2815073")]
        Item2815073,

        [XmlEnum("2815083")]
        Item2815083,

        [XmlEnum("2815092")]
        Item2815092,

        [XmlEnum("2816013")]
        Item2816013,

        [XmlEnum("2816023")]
        Item2816023,

        [XmlEnum("2816033")]
        Item2816033,

        [XmlEnum("2816043")]
        Item2816043,

        [XmlEnum("2817011")]
        Item2817011,

        [XmlEnum("2817022")]
        Item2817022,

        [XmlEnum("2817032")]
        Item2817032,

        [XmlEnum("2817043")]
        Item2817043,

        [XmlEnum("2817052")]
        Item2817052,

        [XmlEnum("2817062")]
        Item2817062,

        [XmlEnum("2817072")]
        Item2817072,

        [XmlEnum("2817083")]
        Item2817083,

        [XmlEnum("2818012")]
        Item2818012,

        [XmlEnum("2818022")]
        Item2818022,

        [XmlEnum("2818033")]
        Item2818033,

        [XmlEnum("2819012")]
        Item2819012,

        [XmlEnum("2819022")]
        Item2819022,

        [XmlEnum("2819033")]
        Item2819033,

        [XmlEnum("2861011")]
        Item2861011,

        [XmlEnum("2862011")]
        Item2862011,

        [XmlEnum("3001011")]
        Item3001011,

        [XmlEnum("3001023")]
        Item3001023,

        [XmlEnum("3001032")]
        Item3001032,

        [XmlEnum("3001043")]
        Item3001043,

        [XmlEnum("3001053")]
        Item3001053,

        [XmlEnum("3002011")]
        Item3002011,

        [XmlEnum("3002022")]
        Item3002022,

        [XmlEnum("3002032")]
        Item3002032,

        [XmlEnum("3002043")]
        Item3002043,

        [XmlEnum("3002052")]
        Item3002052,

        [XmlEnum("3002062")]
        Item3002062,

        [XmlEnum("3002073")]
        Item3002073,

        [XmlEnum("3002083")]
        Item3002083,

        [XmlEnum("3003011")]
        Item3003011,

        [XmlEnum("3003023")]
        Item3003023,

        [XmlEnum("3003032")]
        Item3003032,

        [XmlEnum("3003042")]
        Item3003042,

        [XmlEnum("3003053")]
        Item3003053,

        [XmlEnum("3003062")]
        Item3003062,

        [XmlEnum("3003072")]
        Item3003072,

        [XmlEnum("3003082")]
        Item3003082,

        [XmlEnum("3003093")]
        Item3003093,

        [XmlEnum("3003103")]
        Item3003103,

        [XmlEnum("3004013")]
        Item3004013,

        [XmlEnum("3004023")]
        Item3004023,

        [XmlEnum("3004033")]
        Item3004033,

        [XmlEnum("3004042")]
        Item3004042,

        [XmlEnum("3004052")]
        Item3004052,

        [XmlEnum("3004063")]
        Item3004063,

        [XmlEnum("3004073")]
        Item3004073,

        [XmlEnum("3005012")]
        Item3005012,

        [XmlEnum("3005023")]
        Item3005023,

        [XmlEnum("3005032")]
        Item3005032,

        [XmlEnum("3005043")]
        Item3005043,

        [XmlEnum("3005053")]
        Item3005053,

        [XmlEnum("3006013")]
        Item3006013,

        [XmlEnum("3006023")]
        Item3006023,

        [XmlEnum("3006032")]
        Item3006032,

        [XmlEnum("3006043")]
        Item3006043,

        [XmlEnum("3007012")]
        Item3007012,

        [XmlEnum("3007022")]
        Item3007022,

        [XmlEnum("3007032")]
        Item3007032,

        [XmlEnum("3007042")]
        Item3007042,

        [XmlEnum("3007053")]
        Item3007053,

        [XmlEnum("3007062")]
        Item3007062,

        [XmlEnum("3007072")]
        Item3007072,

        [XmlEnum("3007083")]
        Item3007083,

        [XmlEnum("3007093")]
        Item3007093,

        [XmlEnum("3007102")]
        Item3007102,

        [XmlEnum("3007112")]
        Item3007112,

        [XmlEnum("3008012")]
        Item3008012,

        [XmlEnum("3008022")]
        Item3008022,

        [XmlEnum("3008033")]
        Item3008033,

        [XmlEnum("3008042")]
        Item3008042,

        [XmlEnum("3008052")]
        Item3008052,

        [XmlEnum("3008062")]
        Item3008062,

        [XmlEnum("3008072")]
        Item3008072,

        [XmlEnum("3009011")]
        Item3009011,

        [XmlEnum("3009022")]
        Item3009022,

        [XmlEnum("3009032")]
        Item3009032,

        [XmlEnum("3009043")]
        Item3009043,

        [XmlEnum("3009052")]
        Item3009052,

        [XmlEnum("3009063")]
        Item3009063,

        [XmlEnum("3009072")]
        Item3009072,

        [XmlEnum("3009082")]
        Item3009082,

        [XmlEnum("3009092")]
        Item3009092,

        [XmlEnum("3009102")]
        Item3009102,

        [XmlEnum("3009113")]
        Item3009113,

        [XmlEnum("3010013")]
        Item3010013,

        [XmlEnum("3010022")]
        Item3010022,

        [XmlEnum("3010032")]
        Item3010032,

        [XmlEnum("3010043")]
        Item3010043,

        [XmlEnum("3010052")]
        Item3010052,

        [XmlEnum("3010062")]
        Item3010062,

        [XmlEnum("3010073")]
        Item3010073,

        [XmlEnum("3010082")]
        Item3010082,

        [XmlEnum("3010092")]
        Item3010092,

        [XmlEnum("3010103")]
        Item3010103,

        [XmlEnum("3010112")]
        Item3010112,

        [XmlEnum("3010123")]
        Item3010123,

        [XmlEnum("3010132")]
        Item3010132,

        [XmlEnum("3010142")]
        Item3010142,

        [XmlEnum("3011011")]
        Item3011011,

        [XmlEnum("3011023")]
        Item3011023,

        [XmlEnum("3011032")]
        Item3011032,

        [XmlEnum("3011043")]
        Item3011043,

        [XmlEnum("3011053")]
        Item3011053,

        [XmlEnum("3012011")]
        Item3012011,

        [XmlEnum("3012023")]
        Item3012023,

        [XmlEnum("3012033")]
        Item3012033,

        [XmlEnum("3012043")]
        Item3012043,

        [XmlEnum("3012052")]
        Item3012052,

        [XmlEnum("3012063")]
        Item3012063,

        [XmlEnum("3013012")]
        Item3013012,

        [XmlEnum("3013022")]
        Item3013022,

        [XmlEnum("3013033")]
        Item3013033,

        [XmlEnum("3013043")]
        Item3013043,

        [XmlEnum("3013052")]
        Item3013052,

        [XmlEnum("3013062")]
        Item3013062,

        [XmlEnum("3013072")]
        Item3013072,

        [XmlEnum("3014012")]
        Item3014012,

        [XmlEnum("3014022")]
        Item3014022,

        [XmlEnum("3014033")]
        Item3014033,

        [XmlEnum("3014043")]
        Item3014043,

        [XmlEnum("3015012")]
        Item3015012,

        [XmlEnum("3015023")]
        Item3015023,

        [XmlEnum("3015032")]
        Item3015032,

        [XmlEnum("3015043")]
        Item3015043,

        [XmlEnum("3015053")]
        Item3015053,

        [XmlEnum("3015063")]
        Item3015063,

        [XmlEnum("3016013")]
        Item3016013,

        [XmlEnum("3016023")]
        Item3016023,

        [XmlEnum("3016032")]
        Item3016032,

        [XmlEnum("3017011")]
        Item3017011,

        [XmlEnum("3017023")]
        Item3017023,

        [XmlEnum("3017033")]
        Item3017033,

        [XmlEnum("3017042")]
        Item3017042,

        [XmlEnum("3017052")]
        Item3017052,

        [XmlEnum("3017063")]
        Item3017063,

        [XmlEnum("3017072")]
        Item3017072,

        [XmlEnum("3017082")]
        Item3017082,

        [XmlEnum("3018012")]
        Item3018012,

        [XmlEnum("3018022")]
        Item3018022,

        [XmlEnum("3018033")]
        Item3018033,

        [XmlEnum("3018042")]
        Item3018042,

        [XmlEnum("3018052")]
        Item3018052,

        [XmlEnum("3018063")]
        Item3018063,

        [XmlEnum("3018073")]
        Item3018073,

        [XmlEnum("3019011")]
        Item3019011,

        [XmlEnum("3019022")]
        Item3019022,

        [XmlEnum("3019032")]
        Item3019032,

        [XmlEnum("3019043")]
        Item3019043,

        [XmlEnum("3019052")]
        Item3019052,

        [XmlEnum("3019062")]
        Item3019062,

        [XmlEnum("3019073")]
        Item3019073,

        [XmlEnum("3019083")]
        Item3019083,

        [XmlEnum("3019093")]
        Item3019093,

        [XmlEnum("3020013")]
        Item3020013,

        [XmlEnum("3020022")]
        Item3020022,

        [XmlEnum("3020033")]
        Item3020033,

        [XmlEnum("3020042")]
        Item3020042,

        [XmlEnum("3020052")]
        Item3020052,

        [XmlEnum("3020063")]
        Item3020063,

        [XmlEnum("3021011")]
        Item3021011,

        [XmlEnum("3021021")]
        Item3021021,

        [XmlEnum("3021033")]
        Item3021033,

        [XmlEnum("3021042")]
        Item3021042,

        [XmlEnum("3021052")]
        Item3021052,

        [XmlEnum("3021062")]
        Item3021062,

        [XmlEnum("3021072")]
        Item3021072,

        [XmlEnum("3021083")]
        Item3021083,

        [XmlEnum("3021093")]
        Item3021093,

        [XmlEnum("3021103")]
        Item3021103,

        [XmlEnum("3021113")]
        Item3021113,

        [XmlEnum("3021123")]
        Item3021123,

        [XmlEnum("3021132")]
        Item3021132,

        [XmlEnum("3021143")]
        Item3021143,

        [XmlEnum("3021152")]
        Item3021152,

        [XmlEnum("3021163")]
        Item3021163,

        [XmlEnum("3021172")]
        Item3021172,

        [XmlEnum("3022013")]
        Item3022013,

        [XmlEnum("3022023")]
        Item3022023,

        [XmlEnum("3022033")]
        Item3022033,

        [XmlEnum("3022042")]
        Item3022042,

        [XmlEnum("3022053")]
        Item3022053,

        [XmlEnum("3023011")]
        Item3023011,

        [XmlEnum("3023022")]
        Item3023022,

        [XmlEnum("3023032")]
        Item3023032,

        [XmlEnum("3023042")]
        Item3023042,

        [XmlEnum("3023052")]
        Item3023052,

        [XmlEnum("3023062")]
        Item3023062,

        [XmlEnum("3023072")]
        Item3023072,

        [XmlEnum("3023083")]
        Item3023083,

        [XmlEnum("3024011")]
        Item3024011,

        [XmlEnum("3024022")]
        Item3024022,

        [XmlEnum("3024032")]
        Item3024032,

        [XmlEnum("3024042")]
        Item3024042,

        [XmlEnum("3024053")]
        Item3024053,

        [XmlEnum("3024063")]
        Item3024063,

        [XmlEnum("3024073")]
        Item3024073,

        [XmlEnum("3024083")]
        Item3024083,

        [XmlEnum("3025012")]
        Item3025012,

        [XmlEnum("3025022")]
        Item3025022,

        [XmlEnum("3025032")]
        Item3025032,

        [XmlEnum("3025043")]
        Item3025043,

        [XmlEnum("3025052")]
        Item3025052,

        [XmlEnum("3026012")]
        Item3026012,

        [XmlEnum("3026023")]
        Item3026023,

        [XmlEnum("3026033")]
        Item3026033,

        [XmlEnum("3026043")]
        Item3026043,

        [XmlEnum("3027011")]
        Item3027011,

        [XmlEnum("3027022")]
        Item3027022,

        [XmlEnum("3027033")]
        Item3027033,

        [XmlEnum("3027042")]
        Item3027042,

        [XmlEnum("3027052")]
        Item3027052,

        [XmlEnum("3027062")]
        Item3027062,

        [XmlEnum("3027073")]
        Item3027073,

        [XmlEnum("3027082")]
        Item3027082,

        [XmlEnum("3027092")]
        Item3027092,

        [XmlEnum("3028011")]
        Item3028011,

        [XmlEnum("3028022")]
        Item3028022,

        [XmlEnum("3028033")]
        Item3028033,

        [XmlEnum("3028042")]
        Item3028042,

        [XmlEnum("3028053")]
        Item3028053,

        [XmlEnum("3028062")]
        Item3028062,

        [XmlEnum("3028072")]
        Item3028072,

        [XmlEnum("3029012")]
        Item3029012,

        [XmlEnum("3029022")]
        Item3029022,

        [XmlEnum("3029033")]
        Item3029033,

        [XmlEnum("3030012")]
        Item3030012,

        [XmlEnum("3030023")]
        Item3030023,

        [XmlEnum("3030033")]
        Item3030033,

        [XmlEnum("3030043")]
        Item3030043,

        [XmlEnum("3030053")]
        Item3030053,

        [XmlEnum("3031011")]
        Item3031011,

        [XmlEnum("3031023")]
        Item3031023,

        [XmlEnum("3031033")]
        Item3031033,

        [XmlEnum("3031042")]
        Item3031042,

        [XmlEnum("3031053")]
        Item3031053,

        [XmlEnum("3031062")]
        Item3031062,

        [XmlEnum("3031072")]
        Item3031072,

        [XmlEnum("3031082")]
        Item3031082,

        [XmlEnum("3061011")]
        Item3061011,

        [XmlEnum("3062011")]
        Item3062011,

        [XmlEnum("3063011")]
        Item3063011,

        [XmlEnum("3064011")]
        Item3064011,

        [XmlEnum("3201011")]
        Item3201011,

        [XmlEnum("3201022")]
        Item3201022,

        [XmlEnum("3201033")]
        Item3201033,

        [XmlEnum("3201043")]
        Item3201043,

        [XmlEnum("3202012")]
        Item3202012,

        [XmlEnum("3202023")]
        Item3202023,

        [XmlEnum("3202033")]
        Item3202033,

        [XmlEnum("3202042")]
        Item3202042,

        [XmlEnum("3202053")]
        Item3202053,

        [XmlEnum("3202063")]
        Item3202063,

        [XmlEnum("3203013")]
        Item3203013,

        [XmlEnum("3203023")]
        Item3203023,

        [XmlEnum("3203033")]
        Item3203033,

        [XmlEnum("3203052")]
        Item3203052,

        [XmlEnum("3203063")]
        Item3203063,

        [XmlEnum("3204023")]
        Item3204023,

        [XmlEnum("3204033")]
        Item3204033,

        [XmlEnum("3204043")]
        Item3204043,

        [XmlEnum("3204052")]
        Item3204052,

        [XmlEnum("3204062")]
        Item3204062,

        [XmlEnum("3204073")]
        Item3204073,

        [XmlEnum("3205012")]
        Item3205012,

        [XmlEnum("3205023")]
        Item3205023,

        [XmlEnum("3205032")]
        Item3205032,

        [XmlEnum("3205043")]
        Item3205043,

        [XmlEnum("3205072")]
        Item3205072,

        [XmlEnum("3205083")]
        Item3205083,

        [XmlEnum("3206012")]
        Item3206012,

        [XmlEnum("3206023")]
        Item3206023,

        [XmlEnum("3206033")]
        Item3206033,

        [XmlEnum("3206043")]
        Item3206043,

        [XmlEnum("3206053")]
        Item3206053,

        [XmlEnum("3206063")]
        Item3206063,

        [XmlEnum("3206072")]
        Item3206072,

        [XmlEnum("3206083")]
        Item3206083,

        [XmlEnum("3206092")]
        Item3206092,

        [XmlEnum("3207013")]
        Item3207013,

        [XmlEnum("3207023")]
        Item3207023,

        [XmlEnum("3207033")]
        Item3207033,

        [XmlEnum("3207043")]
        Item3207043,

        [XmlEnum("3207052")]
        Item3207052,

        [XmlEnum("3207063")]
        Item3207063,

        [XmlEnum("3208011")]
        Item3208011,

        [XmlEnum("3208022")]
        Item3208022,

        [XmlEnum("3208033")]
        Item3208033,

        [XmlEnum("3208042")]
        Item3208042,

        [XmlEnum("3208052")]
        Item3208052,

        [XmlEnum("3208062")]
        Item3208062,

        [XmlEnum("3208072")]
        Item3208072,

        [XmlEnum("3209012")]
        Item3209012,

        [XmlEnum("3209022")]
        Item3209022,

        [XmlEnum("3209033")]
        Item3209033,

        [XmlEnum("3209042")]
        Item3209042,

        [XmlEnum("3209053")]
        Item3209053,

        [XmlEnum("3209063")]
        Item3209063,

        [XmlEnum("3209073")]
        Item3209073,

        [XmlEnum("3209082")]
        Item3209082,

        [XmlEnum("3210013")]
        Item3210013,

        [XmlEnum("3210022")]
        Item3210022,

        [XmlEnum("3210033")]
        Item3210033,

        [XmlEnum("3210043")]
        Item3210043,

        [XmlEnum("3210052")]
        Item3210052,

        [XmlEnum("3211012")]
        Item3211012,

        [XmlEnum("3211022")]
        Item3211022,

        [XmlEnum("3211033")]
        Item3211033,

        [XmlEnum("3211043")]
        Item3211043,

        [XmlEnum("3212012")]
        Item3212012,

        [XmlEnum("3212022")]
        Item3212022,

        [XmlEnum("3212033")]
        Item3212033,

        [XmlEnum("3212042")]
        Item3212042,

        [XmlEnum("3212053")]
        Item3212053,

        [XmlEnum("3212062")]
        Item3212062,

        [XmlEnum("3213011")]
        Item3213011,

        [XmlEnum("3213021")]
        Item3213021,

        [XmlEnum("3213032")]
        Item3213032,

        [XmlEnum("3213042")]
        Item3213042,

        [XmlEnum("3213052")]
        Item3213052,

        [XmlEnum("3213062")]
        Item3213062,

        [XmlEnum("3214011")]
        Item3214011,

        [XmlEnum("3214023")]
        Item3214023,

        [XmlEnum("3214033")]
        Item3214033,

        [XmlEnum("3214042")]
        Item3214042,

        [XmlEnum("3214053")]
        Item3214053,

        [XmlEnum("3214062")]
        Item3214062,

        [XmlEnum("3214082")]
        Item3214082,

        [XmlEnum("3214092")]
        Item3214092,

        [XmlEnum("3214102")]
        Item3214102,

        [XmlEnum("3214113")]
        Item3214113,

        [XmlEnum("3215011")]
        Item3215011,

        [XmlEnum("3215023")]
        Item3215023,

        [XmlEnum("3215033")]
        Item3215033,

        [XmlEnum("3215043")]
        Item3215043,

        [XmlEnum("3215052")]
        Item3215052,

        [XmlEnum("3215062")]
        Item3215062,

        [XmlEnum("3216011")]
        Item3216011,

        [XmlEnum("3216022")]
        Item3216022,

        [XmlEnum("3216033")]
        Item3216033,

        [XmlEnum("3216042")]
        Item3216042,

        [XmlEnum("3216052")]
        Item3216052,

        [XmlEnum("3216062")]
        Item3216062,

        [XmlEnum("3217011")]
        Item3217011,

        [XmlEnum("3217023")]
        Item3217023,

        [XmlEnum("3217033")]
        Item3217033,

        [XmlEnum("3217043")]
        Item3217043,

        [XmlEnum("3217052")]
        Item3217052,

        [XmlEnum("3218013")]
        Item3218013,

        [XmlEnum("3218023")]
        Item3218023,

        [XmlEnum("3218032")]
        Item3218032,

        [XmlEnum("3218043")]
        Item3218043,

        [XmlEnum("3218053")]
        Item3218053,

        [XmlEnum("3261011")]
        Item3261011,

        [XmlEnum("3262011")]
        Item3262011,

        [XmlEnum("3263011")]
        Item3263011
    }
}
