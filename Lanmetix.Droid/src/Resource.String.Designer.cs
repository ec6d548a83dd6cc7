#pragma warning disable 1591

namespace Lanmetix.Droid {
	
	
	/// <summary>
	///  Master class to expose static class references
	/// </summary>
	public partial class Resource {
		
		public partial class String {
			
			// aapt resource value: 0x7f090350
			public const int APIKEY = 2131297104;
			
			// aapt resource value: 0x7f09007a
			public const int ApplicationName = 2131296378;
			
			// aapt resource value: 0x7f0900d5
			public const int C0CEng = 2131296469;
			
			// aapt resource value: 0x7f0900e2
			public const int C0CTel = 2131296482;
			
			// aapt resource value: 0x7f0901e9
			public const int C0Eng = 2131296745;
			
			// aapt resource value: 0x7f090311
			public const int C0Hin = 2131297041;
			
			// aapt resource value: 0x7f090473
			public const int C0Tel = 2131297395;
			
			// aapt resource value: 0x7f0900df
			public const int C10CEng = 2131296479;
			
			// aapt resource value: 0x7f0900f8
			public const int C10CHin = 2131296504;
			
			// aapt resource value: 0x7f0900ec
			public const int C10CTel = 2131296492;
			
			// aapt resource value: 0x7f0901f3
			public const int C10Eng = 2131296755;
			
			// aapt resource value: 0x7f09031b
			public const int C10Hin = 2131297051;
			
			// aapt resource value: 0x7f09047d
			public const int C10Tel = 2131297405;
			
			// aapt resource value: 0x7f0900e0
			public const int C11CEng = 2131296480;
			
			// aapt resource value: 0x7f0900f9
			public const int C11CHin = 2131296505;
			
			// aapt resource value: 0x7f0900ed
			public const int C11CTel = 2131296493;
			
			// aapt resource value: 0x7f0901f4
			public const int C11Eng = 2131296756;
			
			// aapt resource value: 0x7f09031c
			public const int C11Hin = 2131297052;
			
			// aapt resource value: 0x7f09047e
			public const int C11Tel = 2131297406;
			
			// aapt resource value: 0x7f0900e1
			public const int C12CEng = 2131296481;
			
			// aapt resource value: 0x7f0900fa
			public const int C12CHin = 2131296506;
			
			// aapt resource value: 0x7f0900ee
			public const int C12CTel = 2131296494;
			
			// aapt resource value: 0x7f0901f5
			public const int C12Eng = 2131296757;
			
			// aapt resource value: 0x7f09031d
			public const int C12Hin = 2131297053;
			
			// aapt resource value: 0x7f09047f
			public const int C12Tel = 2131297407;
			
			// aapt resource value: 0x7f0900d6
			public const int C1CEng = 2131296470;
			
			// aapt resource value: 0x7f0900ef
			public const int C1CHin = 2131296495;
			
			// aapt resource value: 0x7f0900e3
			public const int C1CTel = 2131296483;
			
			// aapt resource value: 0x7f0901ea
			public const int C1Eng = 2131296746;
			
			// aapt resource value: 0x7f090312
			public const int C1Hin = 2131297042;
			
			// aapt resource value: 0x7f090474
			public const int C1Tel = 2131297396;
			
			// aapt resource value: 0x7f0900d7
			public const int C2CEng = 2131296471;
			
			// aapt resource value: 0x7f0900f0
			public const int C2CHin = 2131296496;
			
			// aapt resource value: 0x7f0900e4
			public const int C2CTel = 2131296484;
			
			// aapt resource value: 0x7f0901eb
			public const int C2Eng = 2131296747;
			
			// aapt resource value: 0x7f090313
			public const int C2Hin = 2131297043;
			
			// aapt resource value: 0x7f090475
			public const int C2Tel = 2131297397;
			
			// aapt resource value: 0x7f0900d8
			public const int C3CEng = 2131296472;
			
			// aapt resource value: 0x7f0900f1
			public const int C3CHin = 2131296497;
			
			// aapt resource value: 0x7f0900e5
			public const int C3CTel = 2131296485;
			
			// aapt resource value: 0x7f0901ec
			public const int C3Eng = 2131296748;
			
			// aapt resource value: 0x7f090314
			public const int C3Hin = 2131297044;
			
			// aapt resource value: 0x7f090476
			public const int C3Tel = 2131297398;
			
			// aapt resource value: 0x7f0900d9
			public const int C4CEng = 2131296473;
			
			// aapt resource value: 0x7f0900f2
			public const int C4CHin = 2131296498;
			
			// aapt resource value: 0x7f0900e6
			public const int C4CTel = 2131296486;
			
			// aapt resource value: 0x7f0901ed
			public const int C4Eng = 2131296749;
			
			// aapt resource value: 0x7f090315
			public const int C4Hin = 2131297045;
			
			// aapt resource value: 0x7f090477
			public const int C4Tel = 2131297399;
			
			// aapt resource value: 0x7f0900da
			public const int C5CEng = 2131296474;
			
			// aapt resource value: 0x7f0900f3
			public const int C5CHin = 2131296499;
			
			// aapt resource value: 0x7f0900e7
			public const int C5CTel = 2131296487;
			
			// aapt resource value: 0x7f0901ee
			public const int C5Eng = 2131296750;
			
			// aapt resource value: 0x7f090316
			public const int C5Hin = 2131297046;
			
			// aapt resource value: 0x7f090478
			public const int C5Tel = 2131297400;
			
			// aapt resource value: 0x7f0900db
			public const int C6CEng = 2131296475;
			
			// aapt resource value: 0x7f0900f4
			public const int C6CHin = 2131296500;
			
			// aapt resource value: 0x7f0900e8
			public const int C6CTel = 2131296488;
			
			// aapt resource value: 0x7f0901ef
			public const int C6Eng = 2131296751;
			
			// aapt resource value: 0x7f090317
			public const int C6Hin = 2131297047;
			
			// aapt resource value: 0x7f090479
			public const int C6Tel = 2131297401;
			
			// aapt resource value: 0x7f0900dc
			public const int C7CEng = 2131296476;
			
			// aapt resource value: 0x7f0900f5
			public const int C7CHin = 2131296501;
			
			// aapt resource value: 0x7f0900e9
			public const int C7CTel = 2131296489;
			
			// aapt resource value: 0x7f0901f0
			public const int C7Eng = 2131296752;
			
			// aapt resource value: 0x7f090318
			public const int C7Hin = 2131297048;
			
			// aapt resource value: 0x7f09047a
			public const int C7Tel = 2131297402;
			
			// aapt resource value: 0x7f0900dd
			public const int C8CEng = 2131296477;
			
			// aapt resource value: 0x7f0900f6
			public const int C8CHin = 2131296502;
			
			// aapt resource value: 0x7f0900ea
			public const int C8CTel = 2131296490;
			
			// aapt resource value: 0x7f0901f1
			public const int C8Eng = 2131296753;
			
			// aapt resource value: 0x7f090319
			public const int C8Hin = 2131297049;
			
			// aapt resource value: 0x7f09047b
			public const int C8Tel = 2131297403;
			
			// aapt resource value: 0x7f0900de
			public const int C9CEng = 2131296478;
			
			// aapt resource value: 0x7f0900f7
			public const int C9CHin = 2131296503;
			
			// aapt resource value: 0x7f0900eb
			public const int C9CTel = 2131296491;
			
			// aapt resource value: 0x7f0901f2
			public const int C9Eng = 2131296754;
			
			// aapt resource value: 0x7f09031a
			public const int C9Hin = 2131297050;
			
			// aapt resource value: 0x7f09047c
			public const int C9Tel = 2131297404;
			
			// aapt resource value: 0x7f0901e8
			public const int CEng = 2131296744;
			
			// aapt resource value: 0x7f090310
			public const int CHin = 2131297040;
			
			// aapt resource value: 0x7f090472
			public const int CTel = 2131297394;
			
			// aapt resource value: 0x7f09019d
			public const int D0Eng = 2131296669;
			
			// aapt resource value: 0x7f0902c5
			public const int D0Hin = 2131296965;
			
			// aapt resource value: 0x7f090427
			public const int D0Tel = 2131297319;
			
			// aapt resource value: 0x7f09019c
			public const int DEng = 2131296668;
			
			// aapt resource value: 0x7f0902c4
			public const int DHin = 2131296964;
			
			// aapt resource value: 0x7f090222
			public const int DPEng = 2131296802;
			
			// aapt resource value: 0x7f090349
			public const int DPHin = 2131297097;
			
			// aapt resource value: 0x7f090221
			public const int DPLang = 2131296801;
			
			// aapt resource value: 0x7f0904ab
			public const int DPTel = 2131297451;
			
			// aapt resource value: 0x7f090426
			public const int DTel = 2131297318;
			
			// aapt resource value: 0x7f090204
			public const int F10Eng = 2131296772;
			
			// aapt resource value: 0x7f09032c
			public const int F10Hin = 2131297068;
			
			// aapt resource value: 0x7f09048e
			public const int F10Tel = 2131297422;
			
			// aapt resource value: 0x7f090205
			public const int F11Eng = 2131296773;
			
			// aapt resource value: 0x7f09032d
			public const int F11Hin = 2131297069;
			
			// aapt resource value: 0x7f09048f
			public const int F11Tel = 2131297423;
			
			// aapt resource value: 0x7f090206
			public const int F12Eng = 2131296774;
			
			// aapt resource value: 0x7f09032e
			public const int F12Hin = 2131297070;
			
			// aapt resource value: 0x7f090490
			public const int F12Tel = 2131297424;
			
			// aapt resource value: 0x7f090207
			public const int F13Eng = 2131296775;
			
			// aapt resource value: 0x7f09032f
			public const int F13Hin = 2131297071;
			
			// aapt resource value: 0x7f090491
			public const int F13Tel = 2131297425;
			
			// aapt resource value: 0x7f090208
			public const int F14Eng = 2131296776;
			
			// aapt resource value: 0x7f090330
			public const int F14Hin = 2131297072;
			
			// aapt resource value: 0x7f090492
			public const int F14Tel = 2131297426;
			
			// aapt resource value: 0x7f090209
			public const int F15Eng = 2131296777;
			
			// aapt resource value: 0x7f090331
			public const int F15Hin = 2131297073;
			
			// aapt resource value: 0x7f090493
			public const int F15Tel = 2131297427;
			
			// aapt resource value: 0x7f09020a
			public const int F16Eng = 2131296778;
			
			// aapt resource value: 0x7f090332
			public const int F16Hin = 2131297074;
			
			// aapt resource value: 0x7f090494
			public const int F16Tel = 2131297428;
			
			// aapt resource value: 0x7f09020b
			public const int F17Eng = 2131296779;
			
			// aapt resource value: 0x7f090333
			public const int F17Hin = 2131297075;
			
			// aapt resource value: 0x7f090495
			public const int F17Tel = 2131297429;
			
			// aapt resource value: 0x7f09020c
			public const int F18Eng = 2131296780;
			
			// aapt resource value: 0x7f090334
			public const int F18Hin = 2131297076;
			
			// aapt resource value: 0x7f090496
			public const int F18Tel = 2131297430;
			
			// aapt resource value: 0x7f09020d
			public const int F19Eng = 2131296781;
			
			// aapt resource value: 0x7f090335
			public const int F19Hin = 2131297077;
			
			// aapt resource value: 0x7f090497
			public const int F19Tel = 2131297431;
			
			// aapt resource value: 0x7f0901fb
			public const int F1Eng = 2131296763;
			
			// aapt resource value: 0x7f090323
			public const int F1Hin = 2131297059;
			
			// aapt resource value: 0x7f090485
			public const int F1Tel = 2131297413;
			
			// aapt resource value: 0x7f09020e
			public const int F20Eng = 2131296782;
			
			// aapt resource value: 0x7f090336
			public const int F20Hin = 2131297078;
			
			// aapt resource value: 0x7f090498
			public const int F20Tel = 2131297432;
			
			// aapt resource value: 0x7f09020f
			public const int F21Eng = 2131296783;
			
			// aapt resource value: 0x7f090337
			public const int F21Hin = 2131297079;
			
			// aapt resource value: 0x7f090499
			public const int F21Tel = 2131297433;
			
			// aapt resource value: 0x7f090210
			public const int F22Eng = 2131296784;
			
			// aapt resource value: 0x7f090338
			public const int F22Hin = 2131297080;
			
			// aapt resource value: 0x7f09049a
			public const int F22Tel = 2131297434;
			
			// aapt resource value: 0x7f090211
			public const int F23Eng = 2131296785;
			
			// aapt resource value: 0x7f090339
			public const int F23Hin = 2131297081;
			
			// aapt resource value: 0x7f09049b
			public const int F23Tel = 2131297435;
			
			// aapt resource value: 0x7f090212
			public const int F24Eng = 2131296786;
			
			// aapt resource value: 0x7f09033a
			public const int F24Hin = 2131297082;
			
			// aapt resource value: 0x7f09049c
			public const int F24Tel = 2131297436;
			
			// aapt resource value: 0x7f090213
			public const int F25Eng = 2131296787;
			
			// aapt resource value: 0x7f09033b
			public const int F25Hin = 2131297083;
			
			// aapt resource value: 0x7f09049d
			public const int F25Tel = 2131297437;
			
			// aapt resource value: 0x7f090214
			public const int F26Eng = 2131296788;
			
			// aapt resource value: 0x7f09033c
			public const int F26Hin = 2131297084;
			
			// aapt resource value: 0x7f09049e
			public const int F26Tel = 2131297438;
			
			// aapt resource value: 0x7f090215
			public const int F27Eng = 2131296789;
			
			// aapt resource value: 0x7f09033d
			public const int F27Hin = 2131297085;
			
			// aapt resource value: 0x7f09049f
			public const int F27Tel = 2131297439;
			
			// aapt resource value: 0x7f090216
			public const int F28Eng = 2131296790;
			
			// aapt resource value: 0x7f09033e
			public const int F28Hin = 2131297086;
			
			// aapt resource value: 0x7f0904a0
			public const int F28Tel = 2131297440;
			
			// aapt resource value: 0x7f090217
			public const int F29Eng = 2131296791;
			
			// aapt resource value: 0x7f09033f
			public const int F29Hin = 2131297087;
			
			// aapt resource value: 0x7f0904a1
			public const int F29Tel = 2131297441;
			
			// aapt resource value: 0x7f0901fc
			public const int F2Eng = 2131296764;
			
			// aapt resource value: 0x7f090324
			public const int F2Hin = 2131297060;
			
			// aapt resource value: 0x7f090486
			public const int F2Tel = 2131297414;
			
			// aapt resource value: 0x7f090218
			public const int F30Eng = 2131296792;
			
			// aapt resource value: 0x7f090340
			public const int F30Hin = 2131297088;
			
			// aapt resource value: 0x7f0904a2
			public const int F30Tel = 2131297442;
			
			// aapt resource value: 0x7f0901fd
			public const int F3Eng = 2131296765;
			
			// aapt resource value: 0x7f090325
			public const int F3Hin = 2131297061;
			
			// aapt resource value: 0x7f090487
			public const int F3Tel = 2131297415;
			
			// aapt resource value: 0x7f0901fe
			public const int F4Eng = 2131296766;
			
			// aapt resource value: 0x7f090326
			public const int F4Hin = 2131297062;
			
			// aapt resource value: 0x7f090488
			public const int F4Tel = 2131297416;
			
			// aapt resource value: 0x7f0901ff
			public const int F5Eng = 2131296767;
			
			// aapt resource value: 0x7f090327
			public const int F5Hin = 2131297063;
			
			// aapt resource value: 0x7f090489
			public const int F5Tel = 2131297417;
			
			// aapt resource value: 0x7f090200
			public const int F6Eng = 2131296768;
			
			// aapt resource value: 0x7f090328
			public const int F6Hin = 2131297064;
			
			// aapt resource value: 0x7f09048a
			public const int F6Tel = 2131297418;
			
			// aapt resource value: 0x7f090201
			public const int F7Eng = 2131296769;
			
			// aapt resource value: 0x7f090329
			public const int F7Hin = 2131297065;
			
			// aapt resource value: 0x7f09048b
			public const int F7Tel = 2131297419;
			
			// aapt resource value: 0x7f090202
			public const int F8Eng = 2131296770;
			
			// aapt resource value: 0x7f09032a
			public const int F8Hin = 2131297066;
			
			// aapt resource value: 0x7f09048c
			public const int F8Tel = 2131297420;
			
			// aapt resource value: 0x7f090203
			public const int F9Eng = 2131296771;
			
			// aapt resource value: 0x7f09032b
			public const int F9Hin = 2131297067;
			
			// aapt resource value: 0x7f09048d
			public const int F9Tel = 2131297421;
			
			// aapt resource value: 0x7f0901fa
			public const int FEng = 2131296762;
			
			// aapt resource value: 0x7f090322
			public const int FHin = 2131297058;
			
			// aapt resource value: 0x7f090484
			public const int FTel = 2131297412;
			
			// aapt resource value: 0x7f090197
			public const int G0Eng = 2131296663;
			
			// aapt resource value: 0x7f0902bf
			public const int G0Hin = 2131296959;
			
			// aapt resource value: 0x7f090421
			public const int G0Tel = 2131297313;
			
			// aapt resource value: 0x7f090196
			public const int GEng = 2131296662;
			
			// aapt resource value: 0x7f0902be
			public const int GHin = 2131296958;
			
			// aapt resource value: 0x7f090420
			public const int GTel = 2131297312;
			
			// aapt resource value: 0x7f090079
			public const int Hello = 2131296377;
			
			// aapt resource value: 0x7f090143
			public const int K10Eng = 2131296579;
			
			// aapt resource value: 0x7f09026b
			public const int K10Hin = 2131296875;
			
			// aapt resource value: 0x7f0903cd
			public const int K10Tel = 2131297229;
			
			// aapt resource value: 0x7f090144
			public const int K11Eng = 2131296580;
			
			// aapt resource value: 0x7f09026c
			public const int K11Hin = 2131296876;
			
			// aapt resource value: 0x7f0903ce
			public const int K11Tel = 2131297230;
			
			// aapt resource value: 0x7f090145
			public const int K12Eng = 2131296581;
			
			// aapt resource value: 0x7f09026d
			public const int K12Hin = 2131296877;
			
			// aapt resource value: 0x7f0903cf
			public const int K12Tel = 2131297231;
			
			// aapt resource value: 0x7f090146
			public const int K13Eng = 2131296582;
			
			// aapt resource value: 0x7f09026e
			public const int K13Hin = 2131296878;
			
			// aapt resource value: 0x7f0903d0
			public const int K13Tel = 2131297232;
			
			// aapt resource value: 0x7f090147
			public const int K14Eng = 2131296583;
			
			// aapt resource value: 0x7f09026f
			public const int K14Hin = 2131296879;
			
			// aapt resource value: 0x7f0903d1
			public const int K14Tel = 2131297233;
			
			// aapt resource value: 0x7f090148
			public const int K15Eng = 2131296584;
			
			// aapt resource value: 0x7f090270
			public const int K15Hin = 2131296880;
			
			// aapt resource value: 0x7f0903d2
			public const int K15Tel = 2131297234;
			
			// aapt resource value: 0x7f090149
			public const int K16Eng = 2131296585;
			
			// aapt resource value: 0x7f090271
			public const int K16Hin = 2131296881;
			
			// aapt resource value: 0x7f0903d3
			public const int K16Tel = 2131297235;
			
			// aapt resource value: 0x7f09014a
			public const int K17Eng = 2131296586;
			
			// aapt resource value: 0x7f090272
			public const int K17Hin = 2131296882;
			
			// aapt resource value: 0x7f0903d4
			public const int K17Tel = 2131297236;
			
			// aapt resource value: 0x7f09014b
			public const int K18Eng = 2131296587;
			
			// aapt resource value: 0x7f090273
			public const int K18Hin = 2131296883;
			
			// aapt resource value: 0x7f0903d5
			public const int K18Tel = 2131297237;
			
			// aapt resource value: 0x7f09014c
			public const int K19Eng = 2131296588;
			
			// aapt resource value: 0x7f090274
			public const int K19Hin = 2131296884;
			
			// aapt resource value: 0x7f0903d6
			public const int K19Tel = 2131297238;
			
			// aapt resource value: 0x7f09013a
			public const int K1Eng = 2131296570;
			
			// aapt resource value: 0x7f090262
			public const int K1Hin = 2131296866;
			
			// aapt resource value: 0x7f0903c4
			public const int K1Tel = 2131297220;
			
			// aapt resource value: 0x7f09014d
			public const int K20Eng = 2131296589;
			
			// aapt resource value: 0x7f090275
			public const int K20Hin = 2131296885;
			
			// aapt resource value: 0x7f0903d7
			public const int K20Tel = 2131297239;
			
			// aapt resource value: 0x7f09014e
			public const int K21Eng = 2131296590;
			
			// aapt resource value: 0x7f090276
			public const int K21Hin = 2131296886;
			
			// aapt resource value: 0x7f0903d8
			public const int K21Tel = 2131297240;
			
			// aapt resource value: 0x7f09014f
			public const int K22Eng = 2131296591;
			
			// aapt resource value: 0x7f090277
			public const int K22Hin = 2131296887;
			
			// aapt resource value: 0x7f0903d9
			public const int K22Tel = 2131297241;
			
			// aapt resource value: 0x7f090150
			public const int K23Eng = 2131296592;
			
			// aapt resource value: 0x7f090278
			public const int K23Hin = 2131296888;
			
			// aapt resource value: 0x7f0903da
			public const int K23Tel = 2131297242;
			
			// aapt resource value: 0x7f090151
			public const int K24Eng = 2131296593;
			
			// aapt resource value: 0x7f090279
			public const int K24Hin = 2131296889;
			
			// aapt resource value: 0x7f0903db
			public const int K24Tel = 2131297243;
			
			// aapt resource value: 0x7f090152
			public const int K25Eng = 2131296594;
			
			// aapt resource value: 0x7f09027a
			public const int K25Hin = 2131296890;
			
			// aapt resource value: 0x7f0903dc
			public const int K25Tel = 2131297244;
			
			// aapt resource value: 0x7f090153
			public const int K26Eng = 2131296595;
			
			// aapt resource value: 0x7f09027b
			public const int K26Hin = 2131296891;
			
			// aapt resource value: 0x7f0903dd
			public const int K26Tel = 2131297245;
			
			// aapt resource value: 0x7f090154
			public const int K27Eng = 2131296596;
			
			// aapt resource value: 0x7f09027c
			public const int K27Hin = 2131296892;
			
			// aapt resource value: 0x7f0903de
			public const int K27Tel = 2131297246;
			
			// aapt resource value: 0x7f090155
			public const int K28Eng = 2131296597;
			
			// aapt resource value: 0x7f09027d
			public const int K28Hin = 2131296893;
			
			// aapt resource value: 0x7f0903df
			public const int K28Tel = 2131297247;
			
			// aapt resource value: 0x7f090156
			public const int K29Eng = 2131296598;
			
			// aapt resource value: 0x7f09027e
			public const int K29Hin = 2131296894;
			
			// aapt resource value: 0x7f0903e0
			public const int K29Tel = 2131297248;
			
			// aapt resource value: 0x7f09013b
			public const int K2Eng = 2131296571;
			
			// aapt resource value: 0x7f090263
			public const int K2Hin = 2131296867;
			
			// aapt resource value: 0x7f0903c5
			public const int K2Tel = 2131297221;
			
			// aapt resource value: 0x7f090157
			public const int K30Eng = 2131296599;
			
			// aapt resource value: 0x7f09027f
			public const int K30Hin = 2131296895;
			
			// aapt resource value: 0x7f0903e1
			public const int K30Tel = 2131297249;
			
			// aapt resource value: 0x7f090158
			public const int K31Eng = 2131296600;
			
			// aapt resource value: 0x7f090280
			public const int K31Hin = 2131296896;
			
			// aapt resource value: 0x7f0903e2
			public const int K31Tel = 2131297250;
			
			// aapt resource value: 0x7f090159
			public const int K32Eng = 2131296601;
			
			// aapt resource value: 0x7f090281
			public const int K32Hin = 2131296897;
			
			// aapt resource value: 0x7f0903e3
			public const int K32Tel = 2131297251;
			
			// aapt resource value: 0x7f09015a
			public const int K33Eng = 2131296602;
			
			// aapt resource value: 0x7f090282
			public const int K33Hin = 2131296898;
			
			// aapt resource value: 0x7f0903e4
			public const int K33Tel = 2131297252;
			
			// aapt resource value: 0x7f09015b
			public const int K34Eng = 2131296603;
			
			// aapt resource value: 0x7f090283
			public const int K34Hin = 2131296899;
			
			// aapt resource value: 0x7f0903e5
			public const int K34Tel = 2131297253;
			
			// aapt resource value: 0x7f09015c
			public const int K35Eng = 2131296604;
			
			// aapt resource value: 0x7f090284
			public const int K35Hin = 2131296900;
			
			// aapt resource value: 0x7f0903e6
			public const int K35Tel = 2131297254;
			
			// aapt resource value: 0x7f09015d
			public const int K36Eng = 2131296605;
			
			// aapt resource value: 0x7f090285
			public const int K36Hin = 2131296901;
			
			// aapt resource value: 0x7f0903e7
			public const int K36Tel = 2131297255;
			
			// aapt resource value: 0x7f09015e
			public const int K37Eng = 2131296606;
			
			// aapt resource value: 0x7f090286
			public const int K37Hin = 2131296902;
			
			// aapt resource value: 0x7f0903e8
			public const int K37Tel = 2131297256;
			
			// aapt resource value: 0x7f09015f
			public const int K38Eng = 2131296607;
			
			// aapt resource value: 0x7f090287
			public const int K38Hin = 2131296903;
			
			// aapt resource value: 0x7f0903e9
			public const int K38Tel = 2131297257;
			
			// aapt resource value: 0x7f090160
			public const int K39Eng = 2131296608;
			
			// aapt resource value: 0x7f090288
			public const int K39Hin = 2131296904;
			
			// aapt resource value: 0x7f0903ea
			public const int K39Tel = 2131297258;
			
			// aapt resource value: 0x7f09013c
			public const int K3Eng = 2131296572;
			
			// aapt resource value: 0x7f090264
			public const int K3Hin = 2131296868;
			
			// aapt resource value: 0x7f0903c6
			public const int K3Tel = 2131297222;
			
			// aapt resource value: 0x7f090161
			public const int K40Eng = 2131296609;
			
			// aapt resource value: 0x7f090289
			public const int K40Hin = 2131296905;
			
			// aapt resource value: 0x7f0903eb
			public const int K40Tel = 2131297259;
			
			// aapt resource value: 0x7f090162
			public const int K41Eng = 2131296610;
			
			// aapt resource value: 0x7f09028a
			public const int K41Hin = 2131296906;
			
			// aapt resource value: 0x7f0903ec
			public const int K41Tel = 2131297260;
			
			// aapt resource value: 0x7f090163
			public const int K42Eng = 2131296611;
			
			// aapt resource value: 0x7f09028b
			public const int K42Hin = 2131296907;
			
			// aapt resource value: 0x7f0903ed
			public const int K42Tel = 2131297261;
			
			// aapt resource value: 0x7f090164
			public const int K43Eng = 2131296612;
			
			// aapt resource value: 0x7f09028c
			public const int K43Hin = 2131296908;
			
			// aapt resource value: 0x7f0903ee
			public const int K43Tel = 2131297262;
			
			// aapt resource value: 0x7f090165
			public const int K44Eng = 2131296613;
			
			// aapt resource value: 0x7f09028d
			public const int K44Hin = 2131296909;
			
			// aapt resource value: 0x7f0903ef
			public const int K44Tel = 2131297263;
			
			// aapt resource value: 0x7f090166
			public const int K45Eng = 2131296614;
			
			// aapt resource value: 0x7f09028e
			public const int K45Hin = 2131296910;
			
			// aapt resource value: 0x7f0903f0
			public const int K45Tel = 2131297264;
			
			// aapt resource value: 0x7f090167
			public const int K46Eng = 2131296615;
			
			// aapt resource value: 0x7f09028f
			public const int K46Hin = 2131296911;
			
			// aapt resource value: 0x7f0903f1
			public const int K46Tel = 2131297265;
			
			// aapt resource value: 0x7f090168
			public const int K47Eng = 2131296616;
			
			// aapt resource value: 0x7f090290
			public const int K47Hin = 2131296912;
			
			// aapt resource value: 0x7f0903f2
			public const int K47Tel = 2131297266;
			
			// aapt resource value: 0x7f090169
			public const int K48Eng = 2131296617;
			
			// aapt resource value: 0x7f090291
			public const int K48Hin = 2131296913;
			
			// aapt resource value: 0x7f0903f3
			public const int K48Tel = 2131297267;
			
			// aapt resource value: 0x7f09016a
			public const int K49Eng = 2131296618;
			
			// aapt resource value: 0x7f090292
			public const int K49Hin = 2131296914;
			
			// aapt resource value: 0x7f0903f4
			public const int K49Tel = 2131297268;
			
			// aapt resource value: 0x7f09013d
			public const int K4Eng = 2131296573;
			
			// aapt resource value: 0x7f090265
			public const int K4Hin = 2131296869;
			
			// aapt resource value: 0x7f0903c7
			public const int K4Tel = 2131297223;
			
			// aapt resource value: 0x7f09016b
			public const int K50Eng = 2131296619;
			
			// aapt resource value: 0x7f090293
			public const int K50Hin = 2131296915;
			
			// aapt resource value: 0x7f0903f5
			public const int K50Tel = 2131297269;
			
			// aapt resource value: 0x7f09016c
			public const int K51Eng = 2131296620;
			
			// aapt resource value: 0x7f090294
			public const int K51Hin = 2131296916;
			
			// aapt resource value: 0x7f0903f6
			public const int K51Tel = 2131297270;
			
			// aapt resource value: 0x7f09016d
			public const int K52Eng = 2131296621;
			
			// aapt resource value: 0x7f090295
			public const int K52Hin = 2131296917;
			
			// aapt resource value: 0x7f0903f7
			public const int K52Tel = 2131297271;
			
			// aapt resource value: 0x7f09016e
			public const int K53Eng = 2131296622;
			
			// aapt resource value: 0x7f090296
			public const int K53Hin = 2131296918;
			
			// aapt resource value: 0x7f0903f8
			public const int K53Tel = 2131297272;
			
			// aapt resource value: 0x7f09016f
			public const int K54Eng = 2131296623;
			
			// aapt resource value: 0x7f090297
			public const int K54Hin = 2131296919;
			
			// aapt resource value: 0x7f0903f9
			public const int K54Tel = 2131297273;
			
			// aapt resource value: 0x7f090170
			public const int K55Eng = 2131296624;
			
			// aapt resource value: 0x7f090298
			public const int K55Hin = 2131296920;
			
			// aapt resource value: 0x7f0903fa
			public const int K55Tel = 2131297274;
			
			// aapt resource value: 0x7f090171
			public const int K56Eng = 2131296625;
			
			// aapt resource value: 0x7f090299
			public const int K56Hin = 2131296921;
			
			// aapt resource value: 0x7f0903fb
			public const int K56Tel = 2131297275;
			
			// aapt resource value: 0x7f090172
			public const int K57Eng = 2131296626;
			
			// aapt resource value: 0x7f09029a
			public const int K57Hin = 2131296922;
			
			// aapt resource value: 0x7f0903fc
			public const int K57Tel = 2131297276;
			
			// aapt resource value: 0x7f090173
			public const int K58Eng = 2131296627;
			
			// aapt resource value: 0x7f09029b
			public const int K58Hin = 2131296923;
			
			// aapt resource value: 0x7f0903fd
			public const int K58Tel = 2131297277;
			
			// aapt resource value: 0x7f090174
			public const int K59Eng = 2131296628;
			
			// aapt resource value: 0x7f09029c
			public const int K59Hin = 2131296924;
			
			// aapt resource value: 0x7f0903fe
			public const int K59Tel = 2131297278;
			
			// aapt resource value: 0x7f09013e
			public const int K5Eng = 2131296574;
			
			// aapt resource value: 0x7f090266
			public const int K5Hin = 2131296870;
			
			// aapt resource value: 0x7f0903c8
			public const int K5Tel = 2131297224;
			
			// aapt resource value: 0x7f090175
			public const int K60Eng = 2131296629;
			
			// aapt resource value: 0x7f09029d
			public const int K60Hin = 2131296925;
			
			// aapt resource value: 0x7f0903ff
			public const int K60Tel = 2131297279;
			
			// aapt resource value: 0x7f09013f
			public const int K6Eng = 2131296575;
			
			// aapt resource value: 0x7f090267
			public const int K6Hin = 2131296871;
			
			// aapt resource value: 0x7f0903c9
			public const int K6Tel = 2131297225;
			
			// aapt resource value: 0x7f090140
			public const int K7Eng = 2131296576;
			
			// aapt resource value: 0x7f090268
			public const int K7Hin = 2131296872;
			
			// aapt resource value: 0x7f0903ca
			public const int K7Tel = 2131297226;
			
			// aapt resource value: 0x7f090141
			public const int K8Eng = 2131296577;
			
			// aapt resource value: 0x7f090269
			public const int K8Hin = 2131296873;
			
			// aapt resource value: 0x7f0903cb
			public const int K8Tel = 2131297227;
			
			// aapt resource value: 0x7f090142
			public const int K9Eng = 2131296578;
			
			// aapt resource value: 0x7f09026a
			public const int K9Hin = 2131296874;
			
			// aapt resource value: 0x7f0903cc
			public const int K9Tel = 2131297228;
			
			// aapt resource value: 0x7f090139
			public const int KEng = 2131296569;
			
			// aapt resource value: 0x7f090261
			public const int KHin = 2131296865;
			
			// aapt resource value: 0x7f0903c3
			public const int KTel = 2131297219;
			
			// aapt resource value: 0x7f09019b
			public const int M0Eng = 2131296667;
			
			// aapt resource value: 0x7f0902c3
			public const int M0Hin = 2131296963;
			
			// aapt resource value: 0x7f090425
			public const int M0Tel = 2131297317;
			
			// aapt resource value: 0x7f09019a
			public const int MEng = 2131296666;
			
			// aapt resource value: 0x7f0902c2
			public const int MHin = 2131296962;
			
			// aapt resource value: 0x7f090424
			public const int MTel = 2131297316;
			
			// aapt resource value: 0x7f0901f8
			public const int MoonRiseEng = 2131296760;
			
			// aapt resource value: 0x7f090320
			public const int MoonRiseHin = 2131297056;
			
			// aapt resource value: 0x7f090482
			public const int MoonRiseTel = 2131297410;
			
			// aapt resource value: 0x7f0901f9
			public const int MoonSetEng = 2131296761;
			
			// aapt resource value: 0x7f090321
			public const int MoonSetHin = 2131297057;
			
			// aapt resource value: 0x7f090483
			public const int MoonSetTel = 2131297411;
			
			// aapt resource value: 0x7f090127
			public const int N10Eng = 2131296551;
			
			// aapt resource value: 0x7f09024f
			public const int N10Hin = 2131296847;
			
			// aapt resource value: 0x7f0903b1
			public const int N10Tel = 2131297201;
			
			// aapt resource value: 0x7f090128
			public const int N11Eng = 2131296552;
			
			// aapt resource value: 0x7f090250
			public const int N11Hin = 2131296848;
			
			// aapt resource value: 0x7f0903b2
			public const int N11Tel = 2131297202;
			
			// aapt resource value: 0x7f090129
			public const int N12Eng = 2131296553;
			
			// aapt resource value: 0x7f090251
			public const int N12Hin = 2131296849;
			
			// aapt resource value: 0x7f0903b3
			public const int N12Tel = 2131297203;
			
			// aapt resource value: 0x7f09012a
			public const int N13Eng = 2131296554;
			
			// aapt resource value: 0x7f090252
			public const int N13Hin = 2131296850;
			
			// aapt resource value: 0x7f0903b4
			public const int N13Tel = 2131297204;
			
			// aapt resource value: 0x7f09012b
			public const int N14Eng = 2131296555;
			
			// aapt resource value: 0x7f090253
			public const int N14Hin = 2131296851;
			
			// aapt resource value: 0x7f0903b5
			public const int N14Tel = 2131297205;
			
			// aapt resource value: 0x7f09012c
			public const int N15Eng = 2131296556;
			
			// aapt resource value: 0x7f090254
			public const int N15Hin = 2131296852;
			
			// aapt resource value: 0x7f0903b6
			public const int N15Tel = 2131297206;
			
			// aapt resource value: 0x7f09012d
			public const int N16Eng = 2131296557;
			
			// aapt resource value: 0x7f090255
			public const int N16Hin = 2131296853;
			
			// aapt resource value: 0x7f0903b7
			public const int N16Tel = 2131297207;
			
			// aapt resource value: 0x7f09012e
			public const int N17Eng = 2131296558;
			
			// aapt resource value: 0x7f090256
			public const int N17Hin = 2131296854;
			
			// aapt resource value: 0x7f0903b8
			public const int N17Tel = 2131297208;
			
			// aapt resource value: 0x7f09012f
			public const int N18Eng = 2131296559;
			
			// aapt resource value: 0x7f090257
			public const int N18Hin = 2131296855;
			
			// aapt resource value: 0x7f0903b9
			public const int N18Tel = 2131297209;
			
			// aapt resource value: 0x7f090130
			public const int N19Eng = 2131296560;
			
			// aapt resource value: 0x7f090258
			public const int N19Hin = 2131296856;
			
			// aapt resource value: 0x7f0903ba
			public const int N19Tel = 2131297210;
			
			// aapt resource value: 0x7f09011e
			public const int N1Eng = 2131296542;
			
			// aapt resource value: 0x7f090246
			public const int N1Hin = 2131296838;
			
			// aapt resource value: 0x7f0903a8
			public const int N1Tel = 2131297192;
			
			// aapt resource value: 0x7f090131
			public const int N20Eng = 2131296561;
			
			// aapt resource value: 0x7f090259
			public const int N20Hin = 2131296857;
			
			// aapt resource value: 0x7f0903bb
			public const int N20Tel = 2131297211;
			
			// aapt resource value: 0x7f090132
			public const int N21Eng = 2131296562;
			
			// aapt resource value: 0x7f09025a
			public const int N21Hin = 2131296858;
			
			// aapt resource value: 0x7f0903bc
			public const int N21Tel = 2131297212;
			
			// aapt resource value: 0x7f090133
			public const int N22Eng = 2131296563;
			
			// aapt resource value: 0x7f09025b
			public const int N22Hin = 2131296859;
			
			// aapt resource value: 0x7f0903bd
			public const int N22Tel = 2131297213;
			
			// aapt resource value: 0x7f090134
			public const int N23Eng = 2131296564;
			
			// aapt resource value: 0x7f09025c
			public const int N23Hin = 2131296860;
			
			// aapt resource value: 0x7f0903be
			public const int N23Tel = 2131297214;
			
			// aapt resource value: 0x7f090135
			public const int N24Eng = 2131296565;
			
			// aapt resource value: 0x7f09025d
			public const int N24Hin = 2131296861;
			
			// aapt resource value: 0x7f0903bf
			public const int N24Tel = 2131297215;
			
			// aapt resource value: 0x7f090136
			public const int N25Eng = 2131296566;
			
			// aapt resource value: 0x7f09025e
			public const int N25Hin = 2131296862;
			
			// aapt resource value: 0x7f0903c0
			public const int N25Tel = 2131297216;
			
			// aapt resource value: 0x7f090137
			public const int N26Eng = 2131296567;
			
			// aapt resource value: 0x7f09025f
			public const int N26Hin = 2131296863;
			
			// aapt resource value: 0x7f0903c1
			public const int N26Tel = 2131297217;
			
			// aapt resource value: 0x7f090138
			public const int N27Eng = 2131296568;
			
			// aapt resource value: 0x7f090260
			public const int N27Hin = 2131296864;
			
			// aapt resource value: 0x7f0903c2
			public const int N27Tel = 2131297218;
			
			// aapt resource value: 0x7f09011f
			public const int N2Eng = 2131296543;
			
			// aapt resource value: 0x7f090247
			public const int N2Hin = 2131296839;
			
			// aapt resource value: 0x7f0903a9
			public const int N2Tel = 2131297193;
			
			// aapt resource value: 0x7f090120
			public const int N3Eng = 2131296544;
			
			// aapt resource value: 0x7f090248
			public const int N3Hin = 2131296840;
			
			// aapt resource value: 0x7f0903aa
			public const int N3Tel = 2131297194;
			
			// aapt resource value: 0x7f090121
			public const int N4Eng = 2131296545;
			
			// aapt resource value: 0x7f090249
			public const int N4Hin = 2131296841;
			
			// aapt resource value: 0x7f0903ab
			public const int N4Tel = 2131297195;
			
			// aapt resource value: 0x7f090122
			public const int N5Eng = 2131296546;
			
			// aapt resource value: 0x7f09024a
			public const int N5Hin = 2131296842;
			
			// aapt resource value: 0x7f0903ac
			public const int N5Tel = 2131297196;
			
			// aapt resource value: 0x7f090123
			public const int N6Eng = 2131296547;
			
			// aapt resource value: 0x7f09024b
			public const int N6Hin = 2131296843;
			
			// aapt resource value: 0x7f0903ad
			public const int N6Tel = 2131297197;
			
			// aapt resource value: 0x7f090124
			public const int N7Eng = 2131296548;
			
			// aapt resource value: 0x7f09024c
			public const int N7Hin = 2131296844;
			
			// aapt resource value: 0x7f0903ae
			public const int N7Tel = 2131297198;
			
			// aapt resource value: 0x7f090125
			public const int N8Eng = 2131296549;
			
			// aapt resource value: 0x7f09024d
			public const int N8Hin = 2131296845;
			
			// aapt resource value: 0x7f0903af
			public const int N8Tel = 2131297199;
			
			// aapt resource value: 0x7f090126
			public const int N9Eng = 2131296550;
			
			// aapt resource value: 0x7f09024e
			public const int N9Hin = 2131296846;
			
			// aapt resource value: 0x7f0903b0
			public const int N9Tel = 2131297200;
			
			// aapt resource value: 0x7f09011d
			public const int NEng = 2131296541;
			
			// aapt resource value: 0x7f090245
			public const int NHin = 2131296837;
			
			// aapt resource value: 0x7f0903a7
			public const int NTel = 2131297191;
			
			// aapt resource value: 0x7f0901b5
			public const int O10Eng = 2131296693;
			
			// aapt resource value: 0x7f0902dd
			public const int O10Hin = 2131296989;
			
			// aapt resource value: 0x7f09043f
			public const int O10Tel = 2131297343;
			
			// aapt resource value: 0x7f0901b6
			public const int O11Eng = 2131296694;
			
			// aapt resource value: 0x7f0902de
			public const int O11Hin = 2131296990;
			
			// aapt resource value: 0x7f090440
			public const int O11Tel = 2131297344;
			
			// aapt resource value: 0x7f0901b7
			public const int O12Eng = 2131296695;
			
			// aapt resource value: 0x7f0902df
			public const int O12Hin = 2131296991;
			
			// aapt resource value: 0x7f090441
			public const int O12Tel = 2131297345;
			
			// aapt resource value: 0x7f0901b8
			public const int O13Eng = 2131296696;
			
			// aapt resource value: 0x7f0902e0
			public const int O13Hin = 2131296992;
			
			// aapt resource value: 0x7f090442
			public const int O13Tel = 2131297346;
			
			// aapt resource value: 0x7f0901b9
			public const int O14Eng = 2131296697;
			
			// aapt resource value: 0x7f0902e1
			public const int O14Hin = 2131296993;
			
			// aapt resource value: 0x7f090443
			public const int O14Tel = 2131297347;
			
			// aapt resource value: 0x7f0901ba
			public const int O15Eng = 2131296698;
			
			// aapt resource value: 0x7f0902e2
			public const int O15Hin = 2131296994;
			
			// aapt resource value: 0x7f090444
			public const int O15Tel = 2131297348;
			
			// aapt resource value: 0x7f0901bb
			public const int O16Eng = 2131296699;
			
			// aapt resource value: 0x7f0902e3
			public const int O16Hin = 2131296995;
			
			// aapt resource value: 0x7f090445
			public const int O16Tel = 2131297349;
			
			// aapt resource value: 0x7f0901bc
			public const int O17Eng = 2131296700;
			
			// aapt resource value: 0x7f0902e4
			public const int O17Hin = 2131296996;
			
			// aapt resource value: 0x7f090446
			public const int O17Tel = 2131297350;
			
			// aapt resource value: 0x7f0901bd
			public const int O18Eng = 2131296701;
			
			// aapt resource value: 0x7f0902e5
			public const int O18Hin = 2131296997;
			
			// aapt resource value: 0x7f090447
			public const int O18Tel = 2131297351;
			
			// aapt resource value: 0x7f0901be
			public const int O19Eng = 2131296702;
			
			// aapt resource value: 0x7f0902e6
			public const int O19Hin = 2131296998;
			
			// aapt resource value: 0x7f090448
			public const int O19Tel = 2131297352;
			
			// aapt resource value: 0x7f0901ac
			public const int O1Eng = 2131296684;
			
			// aapt resource value: 0x7f0902d4
			public const int O1Hin = 2131296980;
			
			// aapt resource value: 0x7f090436
			public const int O1Tel = 2131297334;
			
			// aapt resource value: 0x7f0901bf
			public const int O20Eng = 2131296703;
			
			// aapt resource value: 0x7f0902e7
			public const int O20Hin = 2131296999;
			
			// aapt resource value: 0x7f090449
			public const int O20Tel = 2131297353;
			
			// aapt resource value: 0x7f0901c0
			public const int O21Eng = 2131296704;
			
			// aapt resource value: 0x7f0902e8
			public const int O21Hin = 2131297000;
			
			// aapt resource value: 0x7f09044a
			public const int O21Tel = 2131297354;
			
			// aapt resource value: 0x7f0901c1
			public const int O22Eng = 2131296705;
			
			// aapt resource value: 0x7f0902e9
			public const int O22Hin = 2131297001;
			
			// aapt resource value: 0x7f09044b
			public const int O22Tel = 2131297355;
			
			// aapt resource value: 0x7f0901c2
			public const int O23Eng = 2131296706;
			
			// aapt resource value: 0x7f0902ea
			public const int O23Hin = 2131297002;
			
			// aapt resource value: 0x7f09044c
			public const int O23Tel = 2131297356;
			
			// aapt resource value: 0x7f0901c3
			public const int O24Eng = 2131296707;
			
			// aapt resource value: 0x7f0902eb
			public const int O24Hin = 2131297003;
			
			// aapt resource value: 0x7f09044d
			public const int O24Tel = 2131297357;
			
			// aapt resource value: 0x7f0901c4
			public const int O25Eng = 2131296708;
			
			// aapt resource value: 0x7f0902ec
			public const int O25Hin = 2131297004;
			
			// aapt resource value: 0x7f09044e
			public const int O25Tel = 2131297358;
			
			// aapt resource value: 0x7f0901c5
			public const int O26Eng = 2131296709;
			
			// aapt resource value: 0x7f0902ed
			public const int O26Hin = 2131297005;
			
			// aapt resource value: 0x7f09044f
			public const int O26Tel = 2131297359;
			
			// aapt resource value: 0x7f0901c6
			public const int O27Eng = 2131296710;
			
			// aapt resource value: 0x7f0902ee
			public const int O27Hin = 2131297006;
			
			// aapt resource value: 0x7f090450
			public const int O27Tel = 2131297360;
			
			// aapt resource value: 0x7f0901c7
			public const int O28Eng = 2131296711;
			
			// aapt resource value: 0x7f0902ef
			public const int O28Hin = 2131297007;
			
			// aapt resource value: 0x7f090451
			public const int O28Tel = 2131297361;
			
			// aapt resource value: 0x7f0901c8
			public const int O29Eng = 2131296712;
			
			// aapt resource value: 0x7f0902f0
			public const int O29Hin = 2131297008;
			
			// aapt resource value: 0x7f090452
			public const int O29Tel = 2131297362;
			
			// aapt resource value: 0x7f0901ad
			public const int O2Eng = 2131296685;
			
			// aapt resource value: 0x7f0902d5
			public const int O2Hin = 2131296981;
			
			// aapt resource value: 0x7f090437
			public const int O2Tel = 2131297335;
			
			// aapt resource value: 0x7f0901c9
			public const int O30Eng = 2131296713;
			
			// aapt resource value: 0x7f0902f1
			public const int O30Hin = 2131297009;
			
			// aapt resource value: 0x7f090453
			public const int O30Tel = 2131297363;
			
			// aapt resource value: 0x7f0901ca
			public const int O31Eng = 2131296714;
			
			// aapt resource value: 0x7f0902f2
			public const int O31Hin = 2131297010;
			
			// aapt resource value: 0x7f090454
			public const int O31Tel = 2131297364;
			
			// aapt resource value: 0x7f0901cb
			public const int O32Eng = 2131296715;
			
			// aapt resource value: 0x7f0902f3
			public const int O32Hin = 2131297011;
			
			// aapt resource value: 0x7f090455
			public const int O32Tel = 2131297365;
			
			// aapt resource value: 0x7f0901cc
			public const int O33Eng = 2131296716;
			
			// aapt resource value: 0x7f0902f4
			public const int O33Hin = 2131297012;
			
			// aapt resource value: 0x7f090456
			public const int O33Tel = 2131297366;
			
			// aapt resource value: 0x7f0901cd
			public const int O34Eng = 2131296717;
			
			// aapt resource value: 0x7f0902f5
			public const int O34Hin = 2131297013;
			
			// aapt resource value: 0x7f090457
			public const int O34Tel = 2131297367;
			
			// aapt resource value: 0x7f0901ce
			public const int O35Eng = 2131296718;
			
			// aapt resource value: 0x7f0902f6
			public const int O35Hin = 2131297014;
			
			// aapt resource value: 0x7f090458
			public const int O35Tel = 2131297368;
			
			// aapt resource value: 0x7f0901cf
			public const int O36Eng = 2131296719;
			
			// aapt resource value: 0x7f0902f7
			public const int O36Hin = 2131297015;
			
			// aapt resource value: 0x7f090459
			public const int O36Tel = 2131297369;
			
			// aapt resource value: 0x7f0901d0
			public const int O37Eng = 2131296720;
			
			// aapt resource value: 0x7f0902f8
			public const int O37Hin = 2131297016;
			
			// aapt resource value: 0x7f09045a
			public const int O37Tel = 2131297370;
			
			// aapt resource value: 0x7f0901d1
			public const int O38Eng = 2131296721;
			
			// aapt resource value: 0x7f0902f9
			public const int O38Hin = 2131297017;
			
			// aapt resource value: 0x7f09045b
			public const int O38Tel = 2131297371;
			
			// aapt resource value: 0x7f0901d2
			public const int O39Eng = 2131296722;
			
			// aapt resource value: 0x7f0902fa
			public const int O39Hin = 2131297018;
			
			// aapt resource value: 0x7f09045c
			public const int O39Tel = 2131297372;
			
			// aapt resource value: 0x7f0901ae
			public const int O3Eng = 2131296686;
			
			// aapt resource value: 0x7f0902d6
			public const int O3Hin = 2131296982;
			
			// aapt resource value: 0x7f090438
			public const int O3Tel = 2131297336;
			
			// aapt resource value: 0x7f0901d3
			public const int O40Eng = 2131296723;
			
			// aapt resource value: 0x7f0902fb
			public const int O40Hin = 2131297019;
			
			// aapt resource value: 0x7f09045d
			public const int O40Tel = 2131297373;
			
			// aapt resource value: 0x7f0901d4
			public const int O41Eng = 2131296724;
			
			// aapt resource value: 0x7f0902fc
			public const int O41Hin = 2131297020;
			
			// aapt resource value: 0x7f09045e
			public const int O41Tel = 2131297374;
			
			// aapt resource value: 0x7f0901d5
			public const int O42Eng = 2131296725;
			
			// aapt resource value: 0x7f0902fd
			public const int O42Hin = 2131297021;
			
			// aapt resource value: 0x7f09045f
			public const int O42Tel = 2131297375;
			
			// aapt resource value: 0x7f0901d6
			public const int O43Eng = 2131296726;
			
			// aapt resource value: 0x7f0902fe
			public const int O43Hin = 2131297022;
			
			// aapt resource value: 0x7f090460
			public const int O43Tel = 2131297376;
			
			// aapt resource value: 0x7f0901d7
			public const int O44Eng = 2131296727;
			
			// aapt resource value: 0x7f0902ff
			public const int O44Hin = 2131297023;
			
			// aapt resource value: 0x7f090461
			public const int O44Tel = 2131297377;
			
			// aapt resource value: 0x7f0901d8
			public const int O45Eng = 2131296728;
			
			// aapt resource value: 0x7f090300
			public const int O45Hin = 2131297024;
			
			// aapt resource value: 0x7f090462
			public const int O45Tel = 2131297378;
			
			// aapt resource value: 0x7f0901d9
			public const int O46Eng = 2131296729;
			
			// aapt resource value: 0x7f090301
			public const int O46Hin = 2131297025;
			
			// aapt resource value: 0x7f090463
			public const int O46Tel = 2131297379;
			
			// aapt resource value: 0x7f0901da
			public const int O47Eng = 2131296730;
			
			// aapt resource value: 0x7f090302
			public const int O47Hin = 2131297026;
			
			// aapt resource value: 0x7f090464
			public const int O47Tel = 2131297380;
			
			// aapt resource value: 0x7f0901db
			public const int O48Eng = 2131296731;
			
			// aapt resource value: 0x7f090303
			public const int O48Hin = 2131297027;
			
			// aapt resource value: 0x7f090465
			public const int O48Tel = 2131297381;
			
			// aapt resource value: 0x7f0901dc
			public const int O49Eng = 2131296732;
			
			// aapt resource value: 0x7f090304
			public const int O49Hin = 2131297028;
			
			// aapt resource value: 0x7f090466
			public const int O49Tel = 2131297382;
			
			// aapt resource value: 0x7f0901af
			public const int O4Eng = 2131296687;
			
			// aapt resource value: 0x7f0902d7
			public const int O4Hin = 2131296983;
			
			// aapt resource value: 0x7f090439
			public const int O4Tel = 2131297337;
			
			// aapt resource value: 0x7f0901dd
			public const int O50Eng = 2131296733;
			
			// aapt resource value: 0x7f090305
			public const int O50Hin = 2131297029;
			
			// aapt resource value: 0x7f090467
			public const int O50Tel = 2131297383;
			
			// aapt resource value: 0x7f0901de
			public const int O51Eng = 2131296734;
			
			// aapt resource value: 0x7f090306
			public const int O51Hin = 2131297030;
			
			// aapt resource value: 0x7f090468
			public const int O51Tel = 2131297384;
			
			// aapt resource value: 0x7f0901df
			public const int O52Eng = 2131296735;
			
			// aapt resource value: 0x7f090307
			public const int O52Hin = 2131297031;
			
			// aapt resource value: 0x7f090469
			public const int O52Tel = 2131297385;
			
			// aapt resource value: 0x7f0901e0
			public const int O53Eng = 2131296736;
			
			// aapt resource value: 0x7f090308
			public const int O53Hin = 2131297032;
			
			// aapt resource value: 0x7f09046a
			public const int O53Tel = 2131297386;
			
			// aapt resource value: 0x7f0901e1
			public const int O54Eng = 2131296737;
			
			// aapt resource value: 0x7f090309
			public const int O54Hin = 2131297033;
			
			// aapt resource value: 0x7f09046b
			public const int O54Tel = 2131297387;
			
			// aapt resource value: 0x7f0901e2
			public const int O55Eng = 2131296738;
			
			// aapt resource value: 0x7f09030a
			public const int O55Hin = 2131297034;
			
			// aapt resource value: 0x7f09046c
			public const int O55Tel = 2131297388;
			
			// aapt resource value: 0x7f0901e3
			public const int O56Eng = 2131296739;
			
			// aapt resource value: 0x7f09030b
			public const int O56Hin = 2131297035;
			
			// aapt resource value: 0x7f09046d
			public const int O56Tel = 2131297389;
			
			// aapt resource value: 0x7f0901e4
			public const int O57Eng = 2131296740;
			
			// aapt resource value: 0x7f09030c
			public const int O57Hin = 2131297036;
			
			// aapt resource value: 0x7f09046e
			public const int O57Tel = 2131297390;
			
			// aapt resource value: 0x7f0901e5
			public const int O58Eng = 2131296741;
			
			// aapt resource value: 0x7f09030d
			public const int O58Hin = 2131297037;
			
			// aapt resource value: 0x7f09046f
			public const int O58Tel = 2131297391;
			
			// aapt resource value: 0x7f0901e6
			public const int O59Eng = 2131296742;
			
			// aapt resource value: 0x7f09030e
			public const int O59Hin = 2131297038;
			
			// aapt resource value: 0x7f090470
			public const int O59Tel = 2131297392;
			
			// aapt resource value: 0x7f0901b0
			public const int O5Eng = 2131296688;
			
			// aapt resource value: 0x7f0902d8
			public const int O5Hin = 2131296984;
			
			// aapt resource value: 0x7f09043a
			public const int O5Tel = 2131297338;
			
			// aapt resource value: 0x7f0901e7
			public const int O60Eng = 2131296743;
			
			// aapt resource value: 0x7f09030f
			public const int O60Hin = 2131297039;
			
			// aapt resource value: 0x7f090471
			public const int O60Tel = 2131297393;
			
			// aapt resource value: 0x7f0901b1
			public const int O6Eng = 2131296689;
			
			// aapt resource value: 0x7f0902d9
			public const int O6Hin = 2131296985;
			
			// aapt resource value: 0x7f09043b
			public const int O6Tel = 2131297339;
			
			// aapt resource value: 0x7f0901b2
			public const int O7Eng = 2131296690;
			
			// aapt resource value: 0x7f0902da
			public const int O7Hin = 2131296986;
			
			// aapt resource value: 0x7f09043c
			public const int O7Tel = 2131297340;
			
			// aapt resource value: 0x7f0901b3
			public const int O8Eng = 2131296691;
			
			// aapt resource value: 0x7f0902db
			public const int O8Hin = 2131296987;
			
			// aapt resource value: 0x7f09043d
			public const int O8Tel = 2131297341;
			
			// aapt resource value: 0x7f0901b4
			public const int O9Eng = 2131296692;
			
			// aapt resource value: 0x7f0902dc
			public const int O9Hin = 2131296988;
			
			// aapt resource value: 0x7f09043e
			public const int O9Tel = 2131297342;
			
			// aapt resource value: 0x7f0901ab
			public const int OEng = 2131296683;
			
			// aapt resource value: 0x7f0902d3
			public const int OHin = 2131296979;
			
			// aapt resource value: 0x7f090435
			public const int OTel = 2131297333;
			
			// aapt resource value: 0x7f0900fc
			public const int P0Eng = 2131296508;
			
			// aapt resource value: 0x7f090224
			public const int P0Hin = 2131296804;
			
			// aapt resource value: 0x7f090386
			public const int P0Tel = 2131297158;
			
			// aapt resource value: 0x7f0900fd
			public const int P1Eng = 2131296509;
			
			// aapt resource value: 0x7f090225
			public const int P1Hin = 2131296805;
			
			// aapt resource value: 0x7f090387
			public const int P1Tel = 2131297159;
			
			// aapt resource value: 0x7f0900fb
			public const int PEng = 2131296507;
			
			// aapt resource value: 0x7f090223
			public const int PHin = 2131296803;
			
			// aapt resource value: 0x7f090385
			public const int PTel = 2131297157;
			
			// aapt resource value: 0x7f090195
			public const int R0Eng = 2131296661;
			
			// aapt resource value: 0x7f0902bd
			public const int R0Hin = 2131296957;
			
			// aapt resource value: 0x7f09041f
			public const int R0Tel = 2131297311;
			
			// aapt resource value: 0x7f090194
			public const int REng = 2131296660;
			
			// aapt resource value: 0x7f0902bc
			public const int RHin = 2131296956;
			
			// aapt resource value: 0x7f09041e
			public const int RTel = 2131297310;
			
			// aapt resource value: 0x7f0901a8
			public const int S10Eng = 2131296680;
			
			// aapt resource value: 0x7f0902d0
			public const int S10Hin = 2131296976;
			
			// aapt resource value: 0x7f090432
			public const int S10Tel = 2131297330;
			
			// aapt resource value: 0x7f0901a9
			public const int S11Eng = 2131296681;
			
			// aapt resource value: 0x7f0902d1
			public const int S11Hin = 2131296977;
			
			// aapt resource value: 0x7f090433
			public const int S11Tel = 2131297331;
			
			// aapt resource value: 0x7f0901aa
			public const int S12Eng = 2131296682;
			
			// aapt resource value: 0x7f0902d2
			public const int S12Hin = 2131296978;
			
			// aapt resource value: 0x7f090434
			public const int S12Tel = 2131297332;
			
			// aapt resource value: 0x7f09019f
			public const int S1Eng = 2131296671;
			
			// aapt resource value: 0x7f0902c7
			public const int S1Hin = 2131296967;
			
			// aapt resource value: 0x7f090429
			public const int S1Tel = 2131297321;
			
			// aapt resource value: 0x7f0901a0
			public const int S2Eng = 2131296672;
			
			// aapt resource value: 0x7f0902c8
			public const int S2Hin = 2131296968;
			
			// aapt resource value: 0x7f09042a
			public const int S2Tel = 2131297322;
			
			// aapt resource value: 0x7f0901a1
			public const int S3Eng = 2131296673;
			
			// aapt resource value: 0x7f0902c9
			public const int S3Hin = 2131296969;
			
			// aapt resource value: 0x7f09042b
			public const int S3Tel = 2131297323;
			
			// aapt resource value: 0x7f0901a2
			public const int S4Eng = 2131296674;
			
			// aapt resource value: 0x7f0902ca
			public const int S4Hin = 2131296970;
			
			// aapt resource value: 0x7f09042c
			public const int S4Tel = 2131297324;
			
			// aapt resource value: 0x7f0901a3
			public const int S5Eng = 2131296675;
			
			// aapt resource value: 0x7f0902cb
			public const int S5Hin = 2131296971;
			
			// aapt resource value: 0x7f09042d
			public const int S5Tel = 2131297325;
			
			// aapt resource value: 0x7f0901a4
			public const int S6Eng = 2131296676;
			
			// aapt resource value: 0x7f0902cc
			public const int S6Hin = 2131296972;
			
			// aapt resource value: 0x7f09042e
			public const int S6Tel = 2131297326;
			
			// aapt resource value: 0x7f0901a5
			public const int S7Eng = 2131296677;
			
			// aapt resource value: 0x7f0902cd
			public const int S7Hin = 2131296973;
			
			// aapt resource value: 0x7f09042f
			public const int S7Tel = 2131297327;
			
			// aapt resource value: 0x7f0901a6
			public const int S8Eng = 2131296678;
			
			// aapt resource value: 0x7f0902ce
			public const int S8Hin = 2131296974;
			
			// aapt resource value: 0x7f090430
			public const int S8Tel = 2131297328;
			
			// aapt resource value: 0x7f0901a7
			public const int S9Eng = 2131296679;
			
			// aapt resource value: 0x7f0902cf
			public const int S9Hin = 2131296975;
			
			// aapt resource value: 0x7f090431
			public const int S9Tel = 2131297329;
			
			// aapt resource value: 0x7f09019e
			public const int SEng = 2131296670;
			
			// aapt resource value: 0x7f0902c6
			public const int SHin = 2131296966;
			
			// aapt resource value: 0x7f090428
			public const int STel = 2131297320;
			
			// aapt resource value: 0x7f0901f6
			public const int SunRiseEng = 2131296758;
			
			// aapt resource value: 0x7f09031e
			public const int SunRiseHin = 2131297054;
			
			// aapt resource value: 0x7f090480
			public const int SunRiseTel = 2131297408;
			
			// aapt resource value: 0x7f0901f7
			public const int SunSetEng = 2131296759;
			
			// aapt resource value: 0x7f09031f
			public const int SunSetHin = 2131297055;
			
			// aapt resource value: 0x7f090481
			public const int SunSetTel = 2131297409;
			
			// aapt resource value: 0x7f090108
			public const int T10Eng = 2131296520;
			
			// aapt resource value: 0x7f090230
			public const int T10Hin = 2131296816;
			
			// aapt resource value: 0x7f090392
			public const int T10Tel = 2131297170;
			
			// aapt resource value: 0x7f090109
			public const int T11Eng = 2131296521;
			
			// aapt resource value: 0x7f090231
			public const int T11Hin = 2131296817;
			
			// aapt resource value: 0x7f090393
			public const int T11Tel = 2131297171;
			
			// aapt resource value: 0x7f09010a
			public const int T12Eng = 2131296522;
			
			// aapt resource value: 0x7f090232
			public const int T12Hin = 2131296818;
			
			// aapt resource value: 0x7f090394
			public const int T12Tel = 2131297172;
			
			// aapt resource value: 0x7f09010b
			public const int T13Eng = 2131296523;
			
			// aapt resource value: 0x7f090233
			public const int T13Hin = 2131296819;
			
			// aapt resource value: 0x7f090395
			public const int T13Tel = 2131297173;
			
			// aapt resource value: 0x7f09010c
			public const int T14Eng = 2131296524;
			
			// aapt resource value: 0x7f090234
			public const int T14Hin = 2131296820;
			
			// aapt resource value: 0x7f090396
			public const int T14Tel = 2131297174;
			
			// aapt resource value: 0x7f09010d
			public const int T15Eng = 2131296525;
			
			// aapt resource value: 0x7f090235
			public const int T15Hin = 2131296821;
			
			// aapt resource value: 0x7f090397
			public const int T15Tel = 2131297175;
			
			// aapt resource value: 0x7f09010e
			public const int T16Eng = 2131296526;
			
			// aapt resource value: 0x7f090236
			public const int T16Hin = 2131296822;
			
			// aapt resource value: 0x7f090398
			public const int T16Tel = 2131297176;
			
			// aapt resource value: 0x7f09010f
			public const int T17Eng = 2131296527;
			
			// aapt resource value: 0x7f090237
			public const int T17Hin = 2131296823;
			
			// aapt resource value: 0x7f090399
			public const int T17Tel = 2131297177;
			
			// aapt resource value: 0x7f090110
			public const int T18Eng = 2131296528;
			
			// aapt resource value: 0x7f090238
			public const int T18Hin = 2131296824;
			
			// aapt resource value: 0x7f09039a
			public const int T18Tel = 2131297178;
			
			// aapt resource value: 0x7f090111
			public const int T19Eng = 2131296529;
			
			// aapt resource value: 0x7f090239
			public const int T19Hin = 2131296825;
			
			// aapt resource value: 0x7f09039b
			public const int T19Tel = 2131297179;
			
			// aapt resource value: 0x7f0900ff
			public const int T1Eng = 2131296511;
			
			// aapt resource value: 0x7f090227
			public const int T1Hin = 2131296807;
			
			// aapt resource value: 0x7f090389
			public const int T1Tel = 2131297161;
			
			// aapt resource value: 0x7f090112
			public const int T20Eng = 2131296530;
			
			// aapt resource value: 0x7f09023a
			public const int T20Hin = 2131296826;
			
			// aapt resource value: 0x7f09039c
			public const int T20Tel = 2131297180;
			
			// aapt resource value: 0x7f090113
			public const int T21Eng = 2131296531;
			
			// aapt resource value: 0x7f09023b
			public const int T21Hin = 2131296827;
			
			// aapt resource value: 0x7f09039d
			public const int T21Tel = 2131297181;
			
			// aapt resource value: 0x7f090114
			public const int T22Eng = 2131296532;
			
			// aapt resource value: 0x7f09023c
			public const int T22Hin = 2131296828;
			
			// aapt resource value: 0x7f09039e
			public const int T22Tel = 2131297182;
			
			// aapt resource value: 0x7f090115
			public const int T23Eng = 2131296533;
			
			// aapt resource value: 0x7f09023d
			public const int T23Hin = 2131296829;
			
			// aapt resource value: 0x7f09039f
			public const int T23Tel = 2131297183;
			
			// aapt resource value: 0x7f090116
			public const int T24Eng = 2131296534;
			
			// aapt resource value: 0x7f09023e
			public const int T24Hin = 2131296830;
			
			// aapt resource value: 0x7f0903a0
			public const int T24Tel = 2131297184;
			
			// aapt resource value: 0x7f090117
			public const int T25Eng = 2131296535;
			
			// aapt resource value: 0x7f09023f
			public const int T25Hin = 2131296831;
			
			// aapt resource value: 0x7f0903a1
			public const int T25Tel = 2131297185;
			
			// aapt resource value: 0x7f090118
			public const int T26Eng = 2131296536;
			
			// aapt resource value: 0x7f090240
			public const int T26Hin = 2131296832;
			
			// aapt resource value: 0x7f0903a2
			public const int T26Tel = 2131297186;
			
			// aapt resource value: 0x7f090119
			public const int T27Eng = 2131296537;
			
			// aapt resource value: 0x7f090241
			public const int T27Hin = 2131296833;
			
			// aapt resource value: 0x7f0903a3
			public const int T27Tel = 2131297187;
			
			// aapt resource value: 0x7f09011a
			public const int T28Eng = 2131296538;
			
			// aapt resource value: 0x7f090242
			public const int T28Hin = 2131296834;
			
			// aapt resource value: 0x7f0903a4
			public const int T28Tel = 2131297188;
			
			// aapt resource value: 0x7f09011b
			public const int T29Eng = 2131296539;
			
			// aapt resource value: 0x7f090243
			public const int T29Hin = 2131296835;
			
			// aapt resource value: 0x7f0903a5
			public const int T29Tel = 2131297189;
			
			// aapt resource value: 0x7f090100
			public const int T2Eng = 2131296512;
			
			// aapt resource value: 0x7f090228
			public const int T2Hin = 2131296808;
			
			// aapt resource value: 0x7f09038a
			public const int T2Tel = 2131297162;
			
			// aapt resource value: 0x7f09011c
			public const int T30Eng = 2131296540;
			
			// aapt resource value: 0x7f090244
			public const int T30Hin = 2131296836;
			
			// aapt resource value: 0x7f0903a6
			public const int T30Tel = 2131297190;
			
			// aapt resource value: 0x7f090101
			public const int T3Eng = 2131296513;
			
			// aapt resource value: 0x7f090229
			public const int T3Hin = 2131296809;
			
			// aapt resource value: 0x7f09038b
			public const int T3Tel = 2131297163;
			
			// aapt resource value: 0x7f090102
			public const int T4Eng = 2131296514;
			
			// aapt resource value: 0x7f09022a
			public const int T4Hin = 2131296810;
			
			// aapt resource value: 0x7f09038c
			public const int T4Tel = 2131297164;
			
			// aapt resource value: 0x7f090103
			public const int T5Eng = 2131296515;
			
			// aapt resource value: 0x7f09022b
			public const int T5Hin = 2131296811;
			
			// aapt resource value: 0x7f09038d
			public const int T5Tel = 2131297165;
			
			// aapt resource value: 0x7f090104
			public const int T6Eng = 2131296516;
			
			// aapt resource value: 0x7f09022c
			public const int T6Hin = 2131296812;
			
			// aapt resource value: 0x7f09038e
			public const int T6Tel = 2131297166;
			
			// aapt resource value: 0x7f090105
			public const int T7Eng = 2131296517;
			
			// aapt resource value: 0x7f09022d
			public const int T7Hin = 2131296813;
			
			// aapt resource value: 0x7f09038f
			public const int T7Tel = 2131297167;
			
			// aapt resource value: 0x7f090106
			public const int T8Eng = 2131296518;
			
			// aapt resource value: 0x7f09022e
			public const int T8Hin = 2131296814;
			
			// aapt resource value: 0x7f090390
			public const int T8Tel = 2131297168;
			
			// aapt resource value: 0x7f090107
			public const int T9Eng = 2131296519;
			
			// aapt resource value: 0x7f09022f
			public const int T9Hin = 2131296815;
			
			// aapt resource value: 0x7f090391
			public const int T9Tel = 2131297169;
			
			// aapt resource value: 0x7f0900fe
			public const int TEng = 2131296510;
			
			// aapt resource value: 0x7f090226
			public const int THin = 2131296806;
			
			// aapt resource value: 0x7f090388
			public const int TTel = 2131297160;
			
			// aapt resource value: 0x7f090193
			public const int U0Eng = 2131296659;
			
			// aapt resource value: 0x7f0902bb
			public const int U0Hin = 2131296955;
			
			// aapt resource value: 0x7f09041d
			public const int U0Tel = 2131297309;
			
			// aapt resource value: 0x7f090192
			public const int UEng = 2131296658;
			
			// aapt resource value: 0x7f0902ba
			public const int UHin = 2131296954;
			
			// aapt resource value: 0x7f09041c
			public const int UTel = 2131297308;
			
			// aapt resource value: 0x7f090199
			public const int V0Eng = 2131296665;
			
			// aapt resource value: 0x7f0902c1
			public const int V0Hin = 2131296961;
			
			// aapt resource value: 0x7f090423
			public const int V0Tel = 2131297315;
			
			// aapt resource value: 0x7f090198
			public const int VEng = 2131296664;
			
			// aapt resource value: 0x7f0902c0
			public const int VHin = 2131296960;
			
			// aapt resource value: 0x7f090422
			public const int VTel = 2131297314;
			
			// aapt resource value: 0x7f09021a
			public const int W1Eng = 2131296794;
			
			// aapt resource value: 0x7f090342
			public const int W1Hin = 2131297090;
			
			// aapt resource value: 0x7f0904a4
			public const int W1Tel = 2131297444;
			
			// aapt resource value: 0x7f09021b
			public const int W2Eng = 2131296795;
			
			// aapt resource value: 0x7f090343
			public const int W2Hin = 2131297091;
			
			// aapt resource value: 0x7f0904a5
			public const int W2Tel = 2131297445;
			
			// aapt resource value: 0x7f09021c
			public const int W3Eng = 2131296796;
			
			// aapt resource value: 0x7f090344
			public const int W3Hin = 2131297092;
			
			// aapt resource value: 0x7f0904a6
			public const int W3Tel = 2131297446;
			
			// aapt resource value: 0x7f09021d
			public const int W4Eng = 2131296797;
			
			// aapt resource value: 0x7f090345
			public const int W4Hin = 2131297093;
			
			// aapt resource value: 0x7f0904a7
			public const int W4Tel = 2131297447;
			
			// aapt resource value: 0x7f09021e
			public const int W5Eng = 2131296798;
			
			// aapt resource value: 0x7f090346
			public const int W5Hin = 2131297094;
			
			// aapt resource value: 0x7f0904a8
			public const int W5Tel = 2131297448;
			
			// aapt resource value: 0x7f09021f
			public const int W6Eng = 2131296799;
			
			// aapt resource value: 0x7f090347
			public const int W6Hin = 2131297095;
			
			// aapt resource value: 0x7f0904a9
			public const int W6Tel = 2131297449;
			
			// aapt resource value: 0x7f090220
			public const int W7Eng = 2131296800;
			
			// aapt resource value: 0x7f090348
			public const int W7Hin = 2131297096;
			
			// aapt resource value: 0x7f0904aa
			public const int W7Tel = 2131297450;
			
			// aapt resource value: 0x7f090219
			public const int WEng = 2131296793;
			
			// aapt resource value: 0x7f090341
			public const int WHin = 2131297089;
			
			// aapt resource value: 0x7f0904a3
			public const int WTel = 2131297443;
			
			// aapt resource value: 0x7f090180
			public const int Y10Eng = 2131296640;
			
			// aapt resource value: 0x7f0902a8
			public const int Y10Hin = 2131296936;
			
			// aapt resource value: 0x7f09040a
			public const int Y10Tel = 2131297290;
			
			// aapt resource value: 0x7f090181
			public const int Y11Eng = 2131296641;
			
			// aapt resource value: 0x7f0902a9
			public const int Y11Hin = 2131296937;
			
			// aapt resource value: 0x7f09040b
			public const int Y11Tel = 2131297291;
			
			// aapt resource value: 0x7f090182
			public const int Y12Eng = 2131296642;
			
			// aapt resource value: 0x7f0902aa
			public const int Y12Hin = 2131296938;
			
			// aapt resource value: 0x7f09040c
			public const int Y12Tel = 2131297292;
			
			// aapt resource value: 0x7f090183
			public const int Y13Eng = 2131296643;
			
			// aapt resource value: 0x7f0902ab
			public const int Y13Hin = 2131296939;
			
			// aapt resource value: 0x7f09040d
			public const int Y13Tel = 2131297293;
			
			// aapt resource value: 0x7f090184
			public const int Y14Eng = 2131296644;
			
			// aapt resource value: 0x7f0902ac
			public const int Y14Hin = 2131296940;
			
			// aapt resource value: 0x7f09040e
			public const int Y14Tel = 2131297294;
			
			// aapt resource value: 0x7f090185
			public const int Y15Eng = 2131296645;
			
			// aapt resource value: 0x7f0902ad
			public const int Y15Hin = 2131296941;
			
			// aapt resource value: 0x7f09040f
			public const int Y15Tel = 2131297295;
			
			// aapt resource value: 0x7f090186
			public const int Y16Eng = 2131296646;
			
			// aapt resource value: 0x7f0902ae
			public const int Y16Hin = 2131296942;
			
			// aapt resource value: 0x7f090410
			public const int Y16Tel = 2131297296;
			
			// aapt resource value: 0x7f090187
			public const int Y17Eng = 2131296647;
			
			// aapt resource value: 0x7f0902af
			public const int Y17Hin = 2131296943;
			
			// aapt resource value: 0x7f090411
			public const int Y17Tel = 2131297297;
			
			// aapt resource value: 0x7f090188
			public const int Y18Eng = 2131296648;
			
			// aapt resource value: 0x7f0902b0
			public const int Y18Hin = 2131296944;
			
			// aapt resource value: 0x7f090412
			public const int Y18Tel = 2131297298;
			
			// aapt resource value: 0x7f090189
			public const int Y19Eng = 2131296649;
			
			// aapt resource value: 0x7f0902b1
			public const int Y19Hin = 2131296945;
			
			// aapt resource value: 0x7f090413
			public const int Y19Tel = 2131297299;
			
			// aapt resource value: 0x7f090177
			public const int Y1Eng = 2131296631;
			
			// aapt resource value: 0x7f09029f
			public const int Y1Hin = 2131296927;
			
			// aapt resource value: 0x7f090401
			public const int Y1Tel = 2131297281;
			
			// aapt resource value: 0x7f09018a
			public const int Y20Eng = 2131296650;
			
			// aapt resource value: 0x7f0902b2
			public const int Y20Hin = 2131296946;
			
			// aapt resource value: 0x7f090414
			public const int Y20Tel = 2131297300;
			
			// aapt resource value: 0x7f09018b
			public const int Y21Eng = 2131296651;
			
			// aapt resource value: 0x7f0902b3
			public const int Y21Hin = 2131296947;
			
			// aapt resource value: 0x7f090415
			public const int Y21Tel = 2131297301;
			
			// aapt resource value: 0x7f09018c
			public const int Y22Eng = 2131296652;
			
			// aapt resource value: 0x7f0902b4
			public const int Y22Hin = 2131296948;
			
			// aapt resource value: 0x7f090416
			public const int Y22Tel = 2131297302;
			
			// aapt resource value: 0x7f09018d
			public const int Y23Eng = 2131296653;
			
			// aapt resource value: 0x7f0902b5
			public const int Y23Hin = 2131296949;
			
			// aapt resource value: 0x7f090417
			public const int Y23Tel = 2131297303;
			
			// aapt resource value: 0x7f09018e
			public const int Y24Eng = 2131296654;
			
			// aapt resource value: 0x7f0902b6
			public const int Y24Hin = 2131296950;
			
			// aapt resource value: 0x7f090418
			public const int Y24Tel = 2131297304;
			
			// aapt resource value: 0x7f09018f
			public const int Y25Eng = 2131296655;
			
			// aapt resource value: 0x7f0902b7
			public const int Y25Hin = 2131296951;
			
			// aapt resource value: 0x7f090419
			public const int Y25Tel = 2131297305;
			
			// aapt resource value: 0x7f090190
			public const int Y26Eng = 2131296656;
			
			// aapt resource value: 0x7f0902b8
			public const int Y26Hin = 2131296952;
			
			// aapt resource value: 0x7f09041a
			public const int Y26Tel = 2131297306;
			
			// aapt resource value: 0x7f090191
			public const int Y27Eng = 2131296657;
			
			// aapt resource value: 0x7f0902b9
			public const int Y27Hin = 2131296953;
			
			// aapt resource value: 0x7f09041b
			public const int Y27Tel = 2131297307;
			
			// aapt resource value: 0x7f090178
			public const int Y2Eng = 2131296632;
			
			// aapt resource value: 0x7f0902a0
			public const int Y2Hin = 2131296928;
			
			// aapt resource value: 0x7f090402
			public const int Y2Tel = 2131297282;
			
			// aapt resource value: 0x7f090179
			public const int Y3Eng = 2131296633;
			
			// aapt resource value: 0x7f0902a1
			public const int Y3Hin = 2131296929;
			
			// aapt resource value: 0x7f090403
			public const int Y3Tel = 2131297283;
			
			// aapt resource value: 0x7f09017a
			public const int Y4Eng = 2131296634;
			
			// aapt resource value: 0x7f0902a2
			public const int Y4Hin = 2131296930;
			
			// aapt resource value: 0x7f090404
			public const int Y4Tel = 2131297284;
			
			// aapt resource value: 0x7f09017b
			public const int Y5Eng = 2131296635;
			
			// aapt resource value: 0x7f0902a3
			public const int Y5Hin = 2131296931;
			
			// aapt resource value: 0x7f090405
			public const int Y5Tel = 2131297285;
			
			// aapt resource value: 0x7f09017c
			public const int Y6Eng = 2131296636;
			
			// aapt resource value: 0x7f0902a4
			public const int Y6Hin = 2131296932;
			
			// aapt resource value: 0x7f090406
			public const int Y6Tel = 2131297286;
			
			// aapt resource value: 0x7f09017d
			public const int Y7Eng = 2131296637;
			
			// aapt resource value: 0x7f0902a5
			public const int Y7Hin = 2131296933;
			
			// aapt resource value: 0x7f090407
			public const int Y7Tel = 2131297287;
			
			// aapt resource value: 0x7f09017e
			public const int Y8Eng = 2131296638;
			
			// aapt resource value: 0x7f0902a6
			public const int Y8Hin = 2131296934;
			
			// aapt resource value: 0x7f090408
			public const int Y8Tel = 2131297288;
			
			// aapt resource value: 0x7f09017f
			public const int Y9Eng = 2131296639;
			
			// aapt resource value: 0x7f0902a7
			public const int Y9Hin = 2131296935;
			
			// aapt resource value: 0x7f090409
			public const int Y9Tel = 2131297289;
			
			// aapt resource value: 0x7f090176
			public const int YEng = 2131296630;
			
			// aapt resource value: 0x7f09029e
			public const int YHin = 2131296926;
			
			// aapt resource value: 0x7f090400
			public const int YTel = 2131297280;
			
			// aapt resource value: 0x7f09004f
			public const int abc_action_bar_home_description = 2131296335;
			
			// aapt resource value: 0x7f090050
			public const int abc_action_bar_up_description = 2131296336;
			
			// aapt resource value: 0x7f090051
			public const int abc_action_menu_overflow_description = 2131296337;
			
			// aapt resource value: 0x7f090052
			public const int abc_action_mode_done = 2131296338;
			
			// aapt resource value: 0x7f090053
			public const int abc_activity_chooser_view_see_all = 2131296339;
			
			// aapt resource value: 0x7f090054
			public const int abc_activitychooserview_choose_application = 2131296340;
			
			// aapt resource value: 0x7f090055
			public const int abc_capital_off = 2131296341;
			
			// aapt resource value: 0x7f090056
			public const int abc_capital_on = 2131296342;
			
			// aapt resource value: 0x7f090061
			public const int abc_font_family_body_1_material = 2131296353;
			
			// aapt resource value: 0x7f090062
			public const int abc_font_family_body_2_material = 2131296354;
			
			// aapt resource value: 0x7f090063
			public const int abc_font_family_button_material = 2131296355;
			
			// aapt resource value: 0x7f090064
			public const int abc_font_family_caption_material = 2131296356;
			
			// aapt resource value: 0x7f090065
			public const int abc_font_family_display_1_material = 2131296357;
			
			// aapt resource value: 0x7f090066
			public const int abc_font_family_display_2_material = 2131296358;
			
			// aapt resource value: 0x7f090067
			public const int abc_font_family_display_3_material = 2131296359;
			
			// aapt resource value: 0x7f090068
			public const int abc_font_family_display_4_material = 2131296360;
			
			// aapt resource value: 0x7f090069
			public const int abc_font_family_headline_material = 2131296361;
			
			// aapt resource value: 0x7f09006a
			public const int abc_font_family_menu_material = 2131296362;
			
			// aapt resource value: 0x7f09006b
			public const int abc_font_family_subhead_material = 2131296363;
			
			// aapt resource value: 0x7f09006c
			public const int abc_font_family_title_material = 2131296364;
			
			// aapt resource value: 0x7f090057
			public const int abc_search_hint = 2131296343;
			
			// aapt resource value: 0x7f090058
			public const int abc_searchview_description_clear = 2131296344;
			
			// aapt resource value: 0x7f090059
			public const int abc_searchview_description_query = 2131296345;
			
			// aapt resource value: 0x7f09005a
			public const int abc_searchview_description_search = 2131296346;
			
			// aapt resource value: 0x7f09005b
			public const int abc_searchview_description_submit = 2131296347;
			
			// aapt resource value: 0x7f09005c
			public const int abc_searchview_description_voice = 2131296348;
			
			// aapt resource value: 0x7f09005d
			public const int abc_shareactionprovider_share_with = 2131296349;
			
			// aapt resource value: 0x7f09005e
			public const int abc_shareactionprovider_share_with_application = 2131296350;
			
			// aapt resource value: 0x7f09005f
			public const int abc_toolbar_collapse_description = 2131296351;
			
			// aapt resource value: 0x7f090078
			public const int action_finish = 2131296376;
			
			// aapt resource value: 0x7f090077
			public const int action_next = 2131296375;
			
			// aapt resource value: 0x7f090076
			public const int action_previous = 2131296374;
			
			// aapt resource value: 0x7f09037d
			public const int agreecheckedtextview1 = 2131297149;
			
			// aapt resource value: 0x7f09034e
			public const int app_name = 2131297102;
			
			// aapt resource value: 0x7f09006d
			public const int appbar_scrolling_view_behavior = 2131296365;
			
			// aapt resource value: 0x7f09006e
			public const int bottom_sheet_behavior = 2131296366;
			
			// aapt resource value: 0x7f090361
			public const int buybutton = 2131297121;
			
			// aapt resource value: 0x7f09036f
			public const int calendarname = 2131297135;
			
			// aapt resource value: 0x7f090367
			public const int calendarselectionIAgree = 2131297127;
			
			// aapt resource value: 0x7f090365
			public const int calendarselectionheading = 2131297125;
			
			// aapt resource value: 0x7f090366
			public const int calendarselectionmessage = 2131297126;
			
			// aapt resource value: 0x7f090369
			public const int calendarsyncbottomheading = 2131297129;
			
			// aapt resource value: 0x7f090368
			public const int calendarsynchronisationheading = 2131297128;
			
			// aapt resource value: 0x7f090374
			public const int channel_description = 2131297140;
			
			// aapt resource value: 0x7f090373
			public const int channel_name = 2131297139;
			
			// aapt resource value: 0x7f09006f
			public const int character_counter_pattern = 2131296367;
			
			// aapt resource value: 0x7f090355
			public const int close = 2131297109;
			
			// aapt resource value: 0x7f090021
			public const int com_facebook_device_auth_instructions = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int com_facebook_image_download_unknown_error = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int com_facebook_internet_permission_error_message = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int com_facebook_internet_permission_error_title = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int com_facebook_like_button_liked = 2131296293;
			
			// aapt resource value: 0x7f090026
			public const int com_facebook_like_button_not_liked = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int com_facebook_loading = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int com_facebook_loginview_cancel_action = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int com_facebook_loginview_log_in_button = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int com_facebook_loginview_log_in_button_continue = 2131296298;
			
			// aapt resource value: 0x7f09002b
			public const int com_facebook_loginview_log_in_button_long = 2131296299;
			
			// aapt resource value: 0x7f09002c
			public const int com_facebook_loginview_log_out_action = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int com_facebook_loginview_log_out_button = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int com_facebook_loginview_logged_in_as = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int com_facebook_loginview_logged_in_using_facebook = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int com_facebook_send_button_text = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int com_facebook_share_button_text = 2131296305;
			
			// aapt resource value: 0x7f090032
			public const int com_facebook_smart_device_instructions = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int com_facebook_smart_device_instructions_or = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int com_facebook_smart_login_confirmation_cancel = 2131296308;
			
			// aapt resource value: 0x7f090035
			public const int com_facebook_smart_login_confirmation_continue_as = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int com_facebook_smart_login_confirmation_title = 2131296310;
			
			// aapt resource value: 0x7f090037
			public const int com_facebook_tooltip_default = 2131296311;
			
			// aapt resource value: 0x7f090009
			public const int common_google_play_services_enable_button = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int common_google_play_services_enable_text = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int common_google_play_services_enable_title = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int common_google_play_services_install_button = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int common_google_play_services_install_text = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int common_google_play_services_install_title = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int common_google_play_services_notification_ticker = 2131296271;
			
			// aapt resource value: 0x7f090008
			public const int common_google_play_services_unknown_issue = 2131296264;
			
			// aapt resource value: 0x7f090010
			public const int common_google_play_services_unsupported_text = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int common_google_play_services_update_button = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int common_google_play_services_update_text = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int common_google_play_services_update_title = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int common_google_play_services_updating_text = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int common_google_play_services_wear_update_text = 2131296277;
			
			// aapt resource value: 0x7f090016
			public const int common_open_on_phone = 2131296278;
			
			// aapt resource value: 0x7f090017
			public const int common_signin_button_text = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int common_signin_button_text_long = 2131296280;
			
			// aapt resource value: 0x7f09034f
			public const int default_web_client_id = 2131297103;
			
			// aapt resource value: 0x7f09036e
			public const int enddate = 2131297134;
			
			// aapt resource value: 0x7f09034c
			public const int facebook_app_id = 2131297100;
			
			// aapt resource value: 0x7f09034d
			public const int fb_login_protocol_scheme = 2131297101;
			
			// aapt resource value: 0x7f09001f
			public const int fcm_fallback_notification_channel_label = 2131296287;
			
			// aapt resource value: 0x7f090002
			public const int firebase_database_url = 2131296258;
			
			// aapt resource value: 0x7f090000
			public const int gcm_defaultSenderId = 2131296256;
			
			// aapt resource value: 0x7f090003
			public const int google_api_key = 2131296259;
			
			// aapt resource value: 0x7f090001
			public const int google_app_id = 2131296257;
			
			// aapt resource value: 0x7f090004
			public const int google_crash_reporting_api_key = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int google_storage_bucket = 2131296261;
			
			// aapt resource value: 0x7f090383
			public const int hint_input_date = 2131297155;
			
			// aapt resource value: 0x7f090381
			public const int hint_input_name = 2131297153;
			
			// aapt resource value: 0x7f090382
			public const int hint_input_phone = 2131297154;
			
			// aapt resource value: 0x7f09007f
			public const int hockeyapp_crash_dialog_app_name_fallback = 2131296383;
			
			// aapt resource value: 0x7f090080
			public const int hockeyapp_crash_dialog_message = 2131296384;
			
			// aapt resource value: 0x7f090081
			public const int hockeyapp_crash_dialog_negative_button = 2131296385;
			
			// aapt resource value: 0x7f090082
			public const int hockeyapp_crash_dialog_neutral_button = 2131296386;
			
			// aapt resource value: 0x7f090083
			public const int hockeyapp_crash_dialog_positive_button = 2131296387;
			
			// aapt resource value: 0x7f090084
			public const int hockeyapp_crash_dialog_title = 2131296388;
			
			// aapt resource value: 0x7f090085
			public const int hockeyapp_dialog_error_message = 2131296389;
			
			// aapt resource value: 0x7f090086
			public const int hockeyapp_dialog_error_title = 2131296390;
			
			// aapt resource value: 0x7f090087
			public const int hockeyapp_dialog_positive_button = 2131296391;
			
			// aapt resource value: 0x7f090088
			public const int hockeyapp_download_failed_dialog_message = 2131296392;
			
			// aapt resource value: 0x7f090089
			public const int hockeyapp_download_failed_dialog_negative_button = 2131296393;
			
			// aapt resource value: 0x7f09008a
			public const int hockeyapp_download_failed_dialog_positive_button = 2131296394;
			
			// aapt resource value: 0x7f09008b
			public const int hockeyapp_download_failed_dialog_title = 2131296395;
			
			// aapt resource value: 0x7f09008c
			public const int hockeyapp_error_install_form_unknown_sources_disabled = 2131296396;
			
			// aapt resource value: 0x7f09008d
			public const int hockeyapp_error_no_external_storage_permission = 2131296397;
			
			// aapt resource value: 0x7f09008e
			public const int hockeyapp_error_no_network_message = 2131296398;
			
			// aapt resource value: 0x7f09008f
			public const int hockeyapp_expiry_info_text = 2131296399;
			
			// aapt resource value: 0x7f090090
			public const int hockeyapp_expiry_info_title = 2131296400;
			
			// aapt resource value: 0x7f090091
			public const int hockeyapp_feedback_attach_file = 2131296401;
			
			// aapt resource value: 0x7f090092
			public const int hockeyapp_feedback_attach_picture = 2131296402;
			
			// aapt resource value: 0x7f090093
			public const int hockeyapp_feedback_attachment_added = 2131296403;
			
			// aapt resource value: 0x7f090094
			public const int hockeyapp_feedback_attachment_button_text = 2131296404;
			
			// aapt resource value: 0x7f090095
			public const int hockeyapp_feedback_attachment_error = 2131296405;
			
			// aapt resource value: 0x7f090096
			public const int hockeyapp_feedback_attachment_loading = 2131296406;
			
			// aapt resource value: 0x7f090097
			public const int hockeyapp_feedback_attachment_remove_description = 2131296407;
			
			// aapt resource value: 0x7f090098
			public const int hockeyapp_feedback_attachment_removed = 2131296408;
			
			// aapt resource value: 0x7f090099
			public const int hockeyapp_feedback_email_hint = 2131296409;
			
			// aapt resource value: 0x7f09009a
			public const int hockeyapp_feedback_email_hint_required = 2131296410;
			
			// aapt resource value: 0x7f09009b
			public const int hockeyapp_feedback_fetching_feedback_text = 2131296411;
			
			// aapt resource value: 0x7f09009c
			public const int hockeyapp_feedback_last_updated_text = 2131296412;
			
			// aapt resource value: 0x7f09009d
			public const int hockeyapp_feedback_max_attachments_allowed = 2131296413;
			
			// aapt resource value: 0x7f09009e
			public const int hockeyapp_feedback_message_hint = 2131296414;
			
			// aapt resource value: 0x7f09009f
			public const int hockeyapp_feedback_message_hint_required = 2131296415;
			
			// aapt resource value: 0x7f0900a0
			public const int hockeyapp_feedback_name_hint = 2131296416;
			
			// aapt resource value: 0x7f0900a1
			public const int hockeyapp_feedback_name_hint_required = 2131296417;
			
			// aapt resource value: 0x7f0900a2
			public const int hockeyapp_feedback_new_answer_notification_message = 2131296418;
			
			// aapt resource value: 0x7f0900d3
			public const int hockeyapp_feedback_notification_channel = 2131296467;
			
			// aapt resource value: 0x7f0900a3
			public const int hockeyapp_feedback_notification_title = 2131296419;
			
			// aapt resource value: 0x7f0900a4
			public const int hockeyapp_feedback_refresh_button_text = 2131296420;
			
			// aapt resource value: 0x7f0900a5
			public const int hockeyapp_feedback_response_button_text = 2131296421;
			
			// aapt resource value: 0x7f0900a6
			public const int hockeyapp_feedback_screenshot_fail = 2131296422;
			
			// aapt resource value: 0x7f0900a7
			public const int hockeyapp_feedback_screenshot_notification_message = 2131296423;
			
			// aapt resource value: 0x7f0900a8
			public const int hockeyapp_feedback_select_file = 2131296424;
			
			// aapt resource value: 0x7f0900a9
			public const int hockeyapp_feedback_select_picture = 2131296425;
			
			// aapt resource value: 0x7f0900aa
			public const int hockeyapp_feedback_send_button_text = 2131296426;
			
			// aapt resource value: 0x7f0900ab
			public const int hockeyapp_feedback_send_generic_error = 2131296427;
			
			// aapt resource value: 0x7f0900ac
			public const int hockeyapp_feedback_send_network_error = 2131296428;
			
			// aapt resource value: 0x7f0900ad
			public const int hockeyapp_feedback_sending_feedback_text = 2131296429;
			
			// aapt resource value: 0x7f0900ae
			public const int hockeyapp_feedback_sent_toast = 2131296430;
			
			// aapt resource value: 0x7f0900af
			public const int hockeyapp_feedback_subject_hint = 2131296431;
			
			// aapt resource value: 0x7f0900b0
			public const int hockeyapp_feedback_subject_hint_required = 2131296432;
			
			// aapt resource value: 0x7f0900b1
			public const int hockeyapp_feedback_title = 2131296433;
			
			// aapt resource value: 0x7f0900b2
			public const int hockeyapp_feedback_validate_email_empty = 2131296434;
			
			// aapt resource value: 0x7f0900b3
			public const int hockeyapp_feedback_validate_email_error = 2131296435;
			
			// aapt resource value: 0x7f0900b4
			public const int hockeyapp_feedback_validate_name_error = 2131296436;
			
			// aapt resource value: 0x7f0900b5
			public const int hockeyapp_feedback_validate_subject_error = 2131296437;
			
			// aapt resource value: 0x7f0900b6
			public const int hockeyapp_feedback_validate_text_error = 2131296438;
			
			// aapt resource value: 0x7f0900b7
			public const int hockeyapp_login_email_hint_required = 2131296439;
			
			// aapt resource value: 0x7f0900b8
			public const int hockeyapp_login_headline_text = 2131296440;
			
			// aapt resource value: 0x7f0900b9
			public const int hockeyapp_login_headline_text_email_only = 2131296441;
			
			// aapt resource value: 0x7f0900ba
			public const int hockeyapp_login_login_button_text = 2131296442;
			
			// aapt resource value: 0x7f0900bb
			public const int hockeyapp_login_missing_credentials_toast = 2131296443;
			
			// aapt resource value: 0x7f0900bc
			public const int hockeyapp_login_password_hint_required = 2131296444;
			
			// aapt resource value: 0x7f0900bd
			public const int hockeyapp_paint_dialog_message = 2131296445;
			
			// aapt resource value: 0x7f0900be
			public const int hockeyapp_paint_dialog_negative_button = 2131296446;
			
			// aapt resource value: 0x7f0900bf
			public const int hockeyapp_paint_dialog_neutral_button = 2131296447;
			
			// aapt resource value: 0x7f0900c0
			public const int hockeyapp_paint_dialog_positive_button = 2131296448;
			
			// aapt resource value: 0x7f0900c1
			public const int hockeyapp_paint_indicator_toast = 2131296449;
			
			// aapt resource value: 0x7f0900c2
			public const int hockeyapp_paint_menu_clear = 2131296450;
			
			// aapt resource value: 0x7f0900c3
			public const int hockeyapp_paint_menu_save = 2131296451;
			
			// aapt resource value: 0x7f0900c4
			public const int hockeyapp_paint_menu_undo = 2131296452;
			
			// aapt resource value: 0x7f0900c5
			public const int hockeyapp_update_already_installed = 2131296453;
			
			// aapt resource value: 0x7f0900c6
			public const int hockeyapp_update_button = 2131296454;
			
			// aapt resource value: 0x7f0900c7
			public const int hockeyapp_update_dialog_message = 2131296455;
			
			// aapt resource value: 0x7f0900c8
			public const int hockeyapp_update_dialog_negative_button = 2131296456;
			
			// aapt resource value: 0x7f0900c9
			public const int hockeyapp_update_dialog_positive_button = 2131296457;
			
			// aapt resource value: 0x7f0900ca
			public const int hockeyapp_update_dialog_title = 2131296458;
			
			// aapt resource value: 0x7f0900cb
			public const int hockeyapp_update_loading = 2131296459;
			
			// aapt resource value: 0x7f0900cc
			public const int hockeyapp_update_mandatory_toast = 2131296460;
			
			// aapt resource value: 0x7f0900cd
			public const int hockeyapp_update_newest_version = 2131296461;
			
			// aapt resource value: 0x7f0900ce
			public const int hockeyapp_update_no_info = 2131296462;
			
			// aapt resource value: 0x7f0900cf
			public const int hockeyapp_update_restore = 2131296463;
			
			// aapt resource value: 0x7f0900d0
			public const int hockeyapp_update_title = 2131296464;
			
			// aapt resource value: 0x7f0900d1
			public const int hockeyapp_update_unknown_size = 2131296465;
			
			// aapt resource value: 0x7f0900d2
			public const int hockeyapp_update_version = 2131296466;
			
			// aapt resource value: 0x7f0900d4
			public const int hockeyapp_update_version_details_label = 2131296468;
			
			// aapt resource value: 0x7f090352
			public const int home = 2131297106;
			
			// aapt resource value: 0x7f090384
			public const int input_time1 = 2131297156;
			
			// aapt resource value: 0x7f09034a
			public const int lang_selection_title = 2131297098;
			
			// aapt resource value: 0x7f09007e
			public const int library_name = 2131296382;
			
			// aapt resource value: 0x7f09034b
			public const int loc_selection_title = 2131297099;
			
			// aapt resource value: 0x7f090020
			public const int messenger_send_button_text = 2131296288;
			
			// aapt resource value: 0x7f09036c
			public const int monthsname = 2131297132;
			
			// aapt resource value: 0x7f090360
			public const int monthssyncdescription = 2131297120;
			
			// aapt resource value: 0x7f09035f
			public const int monthsyncheading = 2131297119;
			
			// aapt resource value: 0x7f09003a
			public const int mr_button_content_description = 2131296314;
			
			// aapt resource value: 0x7f09003b
			public const int mr_cast_button_connected = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int mr_cast_button_connecting = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int mr_cast_button_disconnected = 2131296317;
			
			// aapt resource value: 0x7f09003e
			public const int mr_chooser_searching = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int mr_chooser_title = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int mr_controller_album_art = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int mr_controller_casting_screen = 2131296321;
			
			// aapt resource value: 0x7f090042
			public const int mr_controller_close_description = 2131296322;
			
			// aapt resource value: 0x7f090043
			public const int mr_controller_collapse_group = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int mr_controller_disconnect = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int mr_controller_expand_group = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int mr_controller_no_info_available = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int mr_controller_no_media_selected = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int mr_controller_pause = 2131296328;
			
			// aapt resource value: 0x7f090049
			public const int mr_controller_play = 2131296329;
			
			// aapt resource value: 0x7f09004a
			public const int mr_controller_stop = 2131296330;
			
			// aapt resource value: 0x7f09004b
			public const int mr_controller_stop_casting = 2131296331;
			
			// aapt resource value: 0x7f09004c
			public const int mr_controller_volume_slider = 2131296332;
			
			// aapt resource value: 0x7f09004d
			public const int mr_system_route_name = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int mr_user_route_category_name = 2131296334;
			
			// aapt resource value: 0x7f09035d
			public const int nextbutton = 2131297117;
			
			// aapt resource value: 0x7f090353
			public const int ok = 2131297107;
			
			// aapt resource value: 0x7f090359
			public const int onemonth = 2131297113;
			
			// aapt resource value: 0x7f09035c
			public const int oneyear = 2131297116;
			
			// aapt resource value: 0x7f090354
			public const int open = 2131297108;
			
			// aapt resource value: 0x7f090364
			public const int panchangaselectionemptymessage = 2131297124;
			
			// aapt resource value: 0x7f090363
			public const int panchangaselectionheading = 2131297123;
			
			// aapt resource value: 0x7f090070
			public const int password_toggle_content_description = 2131296368;
			
			// aapt resource value: 0x7f090071
			public const int path_password_eye = 2131296369;
			
			// aapt resource value: 0x7f090072
			public const int path_password_eye_mask_strike_through = 2131296370;
			
			// aapt resource value: 0x7f090073
			public const int path_password_eye_mask_visible = 2131296371;
			
			// aapt resource value: 0x7f090074
			public const int path_password_strike_through = 2131296372;
			
			// aapt resource value: 0x7f090356
			public const int permission_location = 2131297110;
			
			// aapt resource value: 0x7f090357
			public const int permissions_not_granted = 2131297111;
			
			// aapt resource value: 0x7f09007b
			public const int picker_am = 2131296379;
			
			// aapt resource value: 0x7f09007c
			public const int picker_pm = 2131296380;
			
			// aapt resource value: 0x7f09007d
			public const int picker_today = 2131296381;
			
			// aapt resource value: 0x7f090006
			public const int place_autocomplete_clear_button = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int place_autocomplete_search_hint = 2131296263;
			
			// aapt resource value: 0x7f09035e
			public const int radiobuttonmissmessage = 2131297118;
			
			// aapt resource value: 0x7f090019
			public const int s1 = 2131296281;
			
			// aapt resource value: 0x7f09001a
			public const int s2 = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int s3 = 2131296283;
			
			// aapt resource value: 0x7f09001c
			public const int s4 = 2131296284;
			
			// aapt resource value: 0x7f09001d
			public const int s5 = 2131296285;
			
			// aapt resource value: 0x7f09001e
			public const int s6 = 2131296286;
			
			// aapt resource value: 0x7f090351
			public const int search = 2131297105;
			
			// aapt resource value: 0x7f090060
			public const int search_menu_title = 2131296352;
			
			// aapt resource value: 0x7f090370
			public const int selectedcategories = 2131297136;
			
			// aapt resource value: 0x7f09035b
			public const int sixmonths = 2131297115;
			
			// aapt resource value: 0x7f09036d
			public const int startdate = 2131297133;
			
			// aapt resource value: 0x7f090075
			public const int status_bar_notification_info_overflow = 2131296373;
			
			// aapt resource value: 0x7f09036a
			public const int synchistorybuttonmessage = 2131297130;
			
			// aapt resource value: 0x7f09036b
			public const int synchistoryheading = 2131297131;
			
			// aapt resource value: 0x7f090362
			public const int syncmonthsheading = 2131297122;
			
			// aapt resource value: 0x7f090371
			public const int test_banner_ad_unit_id = 2131297137;
			
			// aapt resource value: 0x7f090372
			public const int test_interstitial_ad_unit_id = 2131297138;
			
			// aapt resource value: 0x7f090375
			public const int textApp = 2131297141;
			
			// aapt resource value: 0x7f090376
			public const int textAppcompany = 2131297142;
			
			// aapt resource value: 0x7f090377
			public const int textAppcompanymail = 2131297143;
			
			// aapt resource value: 0x7f09037b
			public const int textstartdatecal = 2131297147;
			
			// aapt resource value: 0x7f09037a
			public const int textviewacconuntname = 2131297146;
			
			// aapt resource value: 0x7f090379
			public const int textviewdisplayname = 2131297145;
			
			// aapt resource value: 0x7f09037c
			public const int textviewheadername = 2131297148;
			
			// aapt resource value: 0x7f09035a
			public const int threemonths = 2131297114;
			
			// aapt resource value: 0x7f090378
			public const int titlewizardtextcolor = 2131297144;
			
			// aapt resource value: 0x7f090380
			public const int txtcalheader = 2131297152;
			
			// aapt resource value: 0x7f09037f
			public const int txtenddatecal = 2131297151;
			
			// aapt resource value: 0x7f09037e
			public const int txtstartdatecal = 2131297150;
			
			// aapt resource value: 0x7f090038
			public const int v7_preference_off = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int v7_preference_on = 2131296313;
			
			// aapt resource value: 0x7f090358
			public const int write_calender = 2131297112;
			
			// aapt resource value: 0x7f0904ac
			public const int CalBuynPay = 2131297452;
			
			// aapt resource value: 0x7f0904ad
			public const int CalInApp1Month = 2131297453;
			
			// aapt resource value: 0x7f0904ae
			public const int CalInAppBuyTitle = 2131297454;
			
			// aapt resource value: 0x7f0904af
			public const int CalOneMonth = 2131297455;
			
			// aapt resource value: 0x7f0904b0
			public const int CalSixMonth = 2131297456;
			
			// aapt resource value: 0x7f0904b1
			public const int CalThreeMonth = 2131297457;
			
			// aapt resource value: 0x7f0904b2
			public const int CalTwelveMonth = 2131297458;
			
			// aapt resource value: 0x7f0904b3
			public const int Calsync = 2131297459;
			
			// aapt resource value: 0x7f0904b4
			public const int GoogleTimezoneAPIKey = 2131297460;
			
			// aapt resource value: 0x7f0904bc
			public const int GoogleTimezoneAPIUrl = 2131297468;
			
			// aapt resource value: 0x7f0904b5
			public const int InAppMarketError = 2131297461;
			
			// aapt resource value: 0x7f0904b6
			public const int NoSelectionMsg = 2131297462;
			
			// aapt resource value: 0x7f0904b7
			public const int location_permission_denied = 2131297463;
			
			// aapt resource value: 0x7f0904b8
			public const int location_permission_rationale = 2131297464;
			
			// aapt resource value: 0x7f0904b9
			public const int notification_channel_name = 2131297465;
			
			// aapt resource value: 0x7f0904ba
			public const int notification_description = 2131297466;
			
			// aapt resource value: 0x7f0904bb
			public const int ApiBaseUrl = 2131297467;
		}
	}
}
#pragma warning restore 1591
