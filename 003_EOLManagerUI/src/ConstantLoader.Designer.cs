public static partial class ConstantLoader {
  
  public static string Text001;
  
  public static string Text002;
  
  public static string Text003;
  
  public static string Text004;
  
  public static string Text005;
  
  public static string Text006;
  
  public static string Text007;
  
  public static string Text008;
  
  public static string Text009;
  
  public static string Text010;
  
  public static string Text011;
  
  public static string Text012;
  
  public static string Text013;
  
  public static string Text014;
  
  public static string Text015;
  
  public static string Text016;
  
  public static string Text017;
  
  public static string Text018;
  
  public static string Text019;
  
  public static string Text020;
  
  public static string Text021;
  
  public static string Text022;
  
  public static string Text023;
  
  public static string Text024;
  
  public static string Text025;
  
  public static string Text026;
  
  public static string Text027;
  
  public static string Text028;
  
  public static string Text029;
  
  public static string Text030;
  
  public static string Text031;
  
  public static string Text032;
  
  public static string Text033;
  
  public static string Text034;
  
  public static string Text035;
  
  public static string Text036;
  
  public static string Text037;
  
  public static string Text038;
  
  public static string Text039;
  
  public static string Text040;
  
  public static string Text041;
  
  public static string Text042;
  
  public static string Text043;
  
  public static string Text044;
  
  public static string Text045;
  
  public static string Text046;
  
  public static string Text047;
  
  public static string Text048;
  
  public static string Text049;
  
  public static string Text050;
  
  public static string Text051;
  
  public static string Text052;
  
  public static string Text053;
  
  public static string Text054;
  
  public static string Text055;
  
  public static string Text056;
  
  public static string Text057;
  
  public static string Text058;
  
  public static string Text059;
  
  public static string Text060;
  
  public static string Text061;
  
  public static string Text062;
  
  public static string Text063;
  
  public static string Text064;
  
  public static string Text065;
  
  public static string Text066;
  
  public static string Text067;
  
  public static string Text068;
  
  public static string Text069;
  
  public static string Text070;
  
  public static string Text071;
  
  public static string Text072;
  
  public static string Text073;
  
  public static string Text074;
  
  public static string Text075;
  
  public static string Text076;
  
  public static string Text077;
  
  public static string Text078;
  
  public static string Text079;
  
  public static string Text080;
  
  public static string Text081;
  
  public static string Text082;
  
  public static string Text083;
  
  public static string Text084;
  
  public static string Text085;
  
  public static string Text086;
  
  public static string Text087;
  
  public static string Text088;
  
  public static string Text089;
  
  public static string Text090;
  
  public static string Text091;
  
  public static string Text092;
  
  public static string Text093;
  
  public static string Text094;
  
  public static string Text095;
  
  public static string Text096;
  
  public static string Text097;
  
  public static string Text098;
  
  public static string Text099;
  
  public static string Text100;
  
  public static string Text101;
  
  public static string Text102;
  
  public static string Text103;
  
  public static string Text104;
  
  public static string Text105;
  
  public static string Text106;
  
  public static string Text107;
  
  public static string Text108;
  
  public static string Text109;
  
  public static string Text110;
  
  public static string Text111;
  
  public static string Text112;
  
  public static string Text113;
  
  public static string Text114;
  
  public static string Text115;
  
  public static string Text116;
  
  public static string Text117;
  
  public static string Text118;
  
  public static string Text119;
  
  public static string Text120;
  
  public static string Text121;
  
  public static string Text122;
  
  public static string Text123;
  
  public static string Text124;
  
  public static string Text125;
  
  public static string Text126;
  
  public static string Text127;
  
  public static string Text128;
  
  public static string Text129;
  
  public static string Text130;
  
  public static string Text131;
  
  public static string Text132;
  
  public static string Text133;
  
  public static string Text134;
  
  public static string Text135;
  
  public static string Text136;
  
  public static string Text137;
  
  public static string Text138;
  
  public static string Text139;
  
  public static string Text140;
  
  public static string Text141;
  
  public static string Text142;
  
  public static string Text143;
  
  public static string Text144;
  
  public static string Text145;
  
  public static string Text146;
  
  public static string Text147;
  
  public static string Text148;
  
  public static string Text149;
  
  public static string Text150;
  
  public static string Text151;
  
  public static string Text152;
  
  public static string Text153;
  
  public static string Text154;
  
  public static string Text155;
  
  public static string Text156;
  
  public static string Text157;
  
  public static string Text158;
  
  public static string Text159;
  
  public static string Text160;
  
  public static string Text161;
  
  public static string Text162;
  
  public static string Text163;
  
  public static string Text164;
  
  public static string Text165;
  
  public static string Text166;
  
  public static string Text167;
  
  public static string Text168;
  
  public static string Text169;
  
  public static string Text170;
  
  public static string Text171;
  
  public static string Text172;
  
  public static string Text173;
  
  public static string Text174;
  
  public static string Text175;
  
  public static string Text176;
  
  public static string Text177;
  
  public static string Text178;
  
  public static string Text179;
  
  public static string Text180;
  
  public static string Text181;
  
  public static string Text182;
  
  public static string Text183;
  
  public static string Text184;
  
  public static string Text185;
  
  public static string Text186;
  
  public static string Text187;
  
  public static string Text188;
  
  public static string Text189;
  
  public static string Text190;
  
  public static string Text191;
  
  public static string Text192;
  
  public static string Text193;
  
  public static string Text194;
  
  public static string Text195;
  
  public static string Text196;
  
  public static string Text197;
  
  public static string Text198;
  
  public static string Text199;
  
  public static string Text200;
  
  public static string Text201;
  
  public static string Text202;
  
  public static string Text203;
  
  public static string Text204;
  
  public static string Text205;
  
  public static string Text206;
  
  public static string Text207;
  
  public static string Text208;
  
  public static string Text209;
  
  public static string Text210;
  
  public static string Text211;
  
  public static string Text212;
  
  public static string Text213;
  
  public static string Text214;
  
  public static string Text215;
  
  public static string Text216;
  
  public static string Text217;
  
  public static string Text218;
  
  public static string Text219;
  
  public static string Text220;
  
  public static string Text221;
  
  public static string Text222;
  
  public static string Text223;
  
  public static string Text224;
  
  public static string Text225;
  
  public static string Text226;
  
  public static string Text227;
  
  public static string Text228;
  
  public static string Text229;
  
  public static string Text230;
  
  public static string Text231;
  
  public static string Text232;
  
  public static string Text233;
  
  public static string Text234;
  
  public static string Text235;
  
  public static string Text236;
  
  public static string Text237;
  
  public static string Text238;
  
  public static string Text239;
  
  public static string Text240;
  
  public static string Text241;
  
  public static string Text242;
  
  public static string Text243;
  
  public static string Text244;
  
  public static string Text245;
  
  public static string Text246;
  
  public static string Text247;
  
  public static string Text248;
  
  public static string Text249;
  
  public static string Text250;
  
  public static string Text251;
  
  public static string Text252;
  
  public static string Text253;
  
  public static string Text254;
  
  public static string Text255;
  
  public static string Text256;
  
  public static string Text257;
  
  public static string Text258;
  
  public static string Text259;
  
  public static string Text260;
  
  public static string Text261;
  
  public static string Text262;
  
  public static string Text263;
  
  public static string Text264;
  
  public static string Text265;
  
  public static string Text266;
  
  public static string Text267;
  
  public static string Text268;
  
  public static string Text269;
  
  public static string Text270;
  
  public static string Text271;
  
  public static string Text272;
  
  public static string Text273;
  
  public static string Text274;
  
  public static string Text275;
  
  public static string Text276;
  
  public static string Text277;
  
  public static string Text278;
  
  public static string Text279;
  
  public static string Text280;
  
  public static string Text281;
  
  public static string Text282;
  
  public static string Text283;
  
  public static string Text284;
  
  public static string Text285;
  
  public static string Text286;
  
  public static string Text287;
  
  public static string Text288;
  
  public static string Text289;
  
  public static string Text290;
  
  public static string Text291;
  
  public static string Text292;
  
  public static string Text293;
  
  public static string Text294;
  
  public static string Text295;
  
  public static string Text296;
  
  public static string Text297;
  
  public static string Text298;
  
  public static string Text299;
  
  public static string Text300;
  
  public static string Text301;
  
  public static string Text302;
  
  public static string Text303;
  
  public static string Text304;
  
  public static string Text305;
  
  public static string Text306;
  
  public static string Text307;
  
  public static string Text308;
  
  public static string Text309;
  
  public static string Text310;
  
  public static string Text311;
  
  public static string Text312;
  
  public static string Text313;
  
  public static string Text314;
  
  public static string Text315;
  
  public static string Text316;
  
  public static string Text317;
  
  public static string Text318;
  
  public static string Text319;
  
  public static string Text320;
  
  public static string Text321;
  
  public static string Text322;
  
  public static string Text323;
  
  public static string Text324;
  
  public static string Text325;
  
  public static string Text326;
  
  public static string Text327;
  
  public static string Text328;
  
  public static string Text329;
  
  public static string Text330;
  
  public static string Text331;
  
  public static string Text332;
  
  public static string Text333;
  
  public static string Text334;
  
  public static string Text335;
  
  public static string Text336;
  
  public static string Text337;
  
  public static string Text338;
  
  public static string Text339;
  
  public static string Text340;
  
  public static string Text341;
  
  public static string Text342;
  
  public static string Text343;
  
  public static string Text344;
  
  public static string Text345;
  
  public static string Text346;
  
  public static string Text347;
  
  public static string Text348;
  
  public static string Text349;
  
  public static string Text350;
  
  public static string Text351;
  
  public static string Text352;
  
  public static string Text353;
  
  public static string Text354;
  
  public static string Text355;
  
  public static string Text356;
  
  public static string Text357;
  
  public static string Text358;
  
  public static string Text359;
  
  public static string Text360;
  
  public static string Text361;
  
  public static string Text362;
  
  public static string Text363;
  
  public static string Text364;
  
  public static string Text365;
  
  public static string Text366;
  
  public static string Text367;
  
  public static string Text368;
  
  public static string Text369;
  
  public static string Text370;
  
  public static string Text371;
  
  public static string Text372;
  
  public static string Text373;
  
  public static string Text374;
  
  public static string Text375;
  
  public static string Text376;
  
  public static string Text377;
  
  public static string Text378;
  
  public static string Text379;
  
  public static string Text380;
  
  public static string Text381;
  
  public static string Text382;
  
  public static string Text383;
  
  public static string Text384;
  
  public static string Text385;
  
  public static string Text386;
  
  public static string Text387;
  
  public static string Text388;
  
  public static string Text389;
  
  public static string Text390;
  
  public static string Text391;
  
  public static string Text392;
  
  public static string Text393;
  
  public static string Text394;
  
  public static string Text395;
  
  public static string Text396;
  
  public static string Text397;
  
  public static string Text398;
  
  public static string Text399;
  
  public static string Text400;
  
  public static string Text401;
  
  public static string Text402;
  
  public static string Text403;
  
  public static string Text404;
  
  public static string Text405;
  
  public static string Text406;
  
  public static string Text407;
  
  public static string Text408;
  
  public static string Text409;
  
  public static string Text410;
  
  public static string Text411;
  
  public static string Text412;
  
  public static string Text413;
  
  public static string Text414;
  
  public static string Text415;
  
  public static string Text416;
  
  public static string Text417;
  
  public static string Text418;
  
  public static string Text419;
  
  public static string Text420;
  
  public static string Text421;
  
  public static string Text422;
  
  public static string Text423;
  
  public static string Text424;
  
  public static string Text425;
  
  public static string Text426;
  
  public static string Text427;
  
  public static string Text428;
  
  public static string Text429;
  
  public static string Text430;
  
  public static string Text431;
  
  public static string Text432;
  
  public static string Text433;
  
  public static string Text434;
  
  public static string Text435;
  
  public static string Text436;
  
  public static string Text437;
  
  public static string Text438;
  
  public static string Text439;
  
  public static string Text440;
  
  public static string Text441;
  
  public static string Text442;
  
  public static string Text443;
  
  public static string Text444;
  
  public static string Text445;
  
  public static string Text446;
  
  public static string Text447;
  
  public static string Text448;
  
  public static string Text449;
  
  public static string Text450;
  
  public static string Text451;
  
  public static string Text452;
  
  public static string Text453;
  
  public static string Text454;
  
  public static string Text455;
  
  public static string Text456;
  
  public static string Text457;
  
  public static string Text458;
  
  public static string Text459;
  
  public static string Text460;
  
  public static string Text461;
  
  public static string Text462;
  
  public static string Text463;
  
  public static string Text464;
  
  public static string Text465;
  
  public static string Text466;
  
  public static string Text467;
  
  public static string Text468;
  
  public static string Text469;
  
  public static string Text470;
  
  public static string Text471;
  
  public static string Text472;
  
  public static string Text473;
  
  public static string Text474;
  
  public static string Text475;
  
  public static string Text476;
  
  public static string Text477;
  
  public static string Text478;
  
  public static string Text479;
  
  public static string Text480;
  
  public static string Text481;
  
  public static string Text482;
  
  public static string Text483;
  
  public static string Text484;
  
  public static string Text485;
  
  public static string Text486;
  
  public static string Text487;
  
  public static string Text488;
  
  public static string Text489;
  
  public static string Text490;
  
  public static string Text491;
  
  public static string Text492;
  
  public static string Text493;
  
  public static string Text494;
  
  public static string Text495;
  
  public static string Text496;
  
  public static string Text497;
  
  public static string Text498;
  
  public static string Text499;
  
  public static string Text500;
  
  public static string Text501;
  
  public static string Text502;
  
  public static string Text503;
  
  public static string Text504;
  
  public static string Text505;
  
  public static string Text506;
  
  public static string Text507;
  
  public static string Text508;
  
  public static string Text509;
  
  public static string Text510;
  
  public static string Text511;
  
  public static string Text512;
  
  public static string Text513;
  
  public static string Text514;
  
  public static string Text515;
  
  public static string Text516;
  
  public static string Text517;
  
  public static string Text518;
  
  public static string Text519;
  
  public static string Text520;
  
  public static string Text521;
  
  public static string Text522;
  
  public static string Text523;
  
  public static string Text524;
  
  public static string Text525;
  
  public static string Text526;
  
  public static string Text527;
  
  public static string Text528;
  
  public static string Text529;
  
  public static string Text530;
  
  public static string Text531;
  
  public static string Text532;
  
  public static string Text533;
  
  public static string Text534;
  
  public static string Text535;
  
  public static string Text536;
  
  public static string Text537;
  
  public static string Text538;
  
  public static string Text539;
  
  public static string Text540;
  
  public static string Text541;
  
  public static string Text542;
  
  public static string Text543;
  
  public static string Text544;
  
  public static string Text545;
  
  public static string Text546;
  
  public static string Text547;
  
  public static string Text548;
  
  public static string Text549;
  
  public static string Text550;
  
  public static string Text551;
  
  public static string Text552;
  
  public static string Text553;
  
  public static string Text554;
  
  public static string Text555;
  
  public static string Text556;
  
  public static string Text557;
  
  public static string Text558;
  
  public static string Text559;
  
  public static string Text560;
  
  public static string Text561;
  
  public static string Text562;
  
  public static string Text563;
  
  public static string Text564;
  
  public static string Text565;
  
  public static string Text566;
  
  public static string Text567;
  
  public static string Text568;
  
  public static string Text569;
  
  public static string Text570;
  
  public static string Text571;
  
  public static string Text572;
  
  public static string Text573;
  
  public static string Text574;
  
  public static string Text575;
  
  public static string Text576;
  
  public static string Text577;
  
  public static string Text578;
  
  public static string Text579;
  
  public static string Text580;
  
  public static string Text581;
  
  public static string Text582;
  
  public static string Text583;
  
  public static string Text584;
  
  public static string Text585;
  
  public static string Text586;
  
  public static string Text587;
  
  public static string Text588;
  
  public static string Text589;
  
  public static string Text590;
  
  public static string Text591;
  
  public static string Text592;
  
  public static string Text593;
  
  public static string Text594;
  
  public static string Text595;
  
  public static string Text596;
  
  public static string Text597;
  
  public static string Text598;
  
  public static string Text599;
  
  public static string Text600;
  
  public static string Text601;
  
  public static string Text602;
  
  public static string Text603;
  
  public static string Text604;
  
  public static string Text605;
  
  public static string Text606;
  
  public static string Text607;
  
  public static string Text608;
  
  public static string Text609;
  
  public static string Text610;
  
  public static string Text611;
  
  public static string Text612;
  
  public static string Text613;
  
  public static string Text614;
  
  public static string Text615;
  
  public static string Text616;
  
  public static string Text617;
  
  public static string Text618;
  
  public static string Text619;
  
  public static string Text620;
  
  public static string Text621;
  
  public static string Text622;
  
  public static string Text623;
  
  public static string Text624;
  
  public static string Text625;
  
  public static string Text626;
  
  public static string Text627;
  
  public static string Text628;
  
  public static string Text629;
  
  public static string Text630;
  
  public static string Text631;
  
  public static string Text632;
  
  public static string Text633;
  
  public static string Text634;
  
  public static string Text635;
  
  public static string Text636;
  
  public static string Text637;
  
  public static string Text638;
  
  public static string Text639;
  
  public static string Text640;
  
  public static string Text641;
  
  public static string Text642;
  
  public static string Text643;
  
  public static string Text644;
  
  public static string Text645;
  
  public static string Text646;
  
  public static string Text647;
  
  public static string Text648;
  
  public static string Text649;
  
  public static string Text650;
  
  public static string Text651;
  
  public static string Text652;
  
  public static string Text653;
  
  public static string Text654;
  
  public static string Text655;
  
  public static string Text656;
  
  public static string Text657;
  
  public static string Text658;
  
  public static string Text659;
  
  public static string Text660;
  
  public static string Text661;
  
  public static string Text662;
  
  public static string Text663;
  
  public static string Text664;
  
  public static string Text665;
  
  public static string Text666;
  
  public static string Text667;
  
  public static string Text668;
  
  public static string Text669;
  
  public static string Text670;
  
  public static string Text671;
  
  public static string Text672;
  
  public static string Text673;
  
  public static string Text674;
  
  public static string Text675;
  
  public static string Text676;
  
  public static string Text677;
  
  public static string Text678;
  
  public static string Text679;
  
  public static string Text680;
  
  public static string Text681;
  
  public static string Text682;
  
  public static string Text683;
  
  public static string Text684;
  
  public static string Text685;
  
  public static string Text686;
  
  public static string Text687;
  
  public static string Text688;
  
  public static string Text689;
  
  public static string Text690;
  
  public static string Text691;
  
  public static string Text692;
  
  public static string Text693;
  
  public static string Text694;
  
  public static string Text695;
  
  public static string Text696;
  
  public static string Text697;
  
  public static string Text698;
  
  public static string Text699;
  
  public static string Text700;
  
  public static string Text701;
  
  public static string Text702;
  
  public static string Text703;
  
  public static string Text704;
  
  public static string Text705;
  
  public static string Text706;
  
  public static string Text707;
  
  public static string Text708;
  
  public static string Text709;
  
  public static string Text710;
  
  public static string Text711;
  
  public static string Text712;
  
  public static string Text713;
  
  public static string Text714;
  
  public static string Text715;
  
  public static string Text716;
  
  public static string Text717;
  
  public static string Text718;
  
  public static string Text719;
  
  public static string Text720;
  
  public static string Text721;
  
  public static string Text722;
  
  public static string Text723;
  
  public static string Text724;
  
  public static string Text725;
  
  public static string Text726;
  
  public static string Text727;
  
  public static string Text728;
  
  public static string Text729;
  
  public static string Text730;
  
  public static string Text731;
  
  public static string Text732;
  
  public static string Text733;
  
  public static string Text734;
  
  public static string Text735;
  
  public static string Text736;
  
  public static string Text737;
  
  public static string Text738;
  
  public static string Text739;
  
  public static string Text740;
  
  public static string Text741;
  
  public static string Text742;
  
  public static string Text743;
  
  public static string Text744;
  
  public static string Text745;
  
  public static string Text746;
  
  public static string Text747;
  
  public static string Text748;
  
  public static string Text749;
  
  public static string Text750;
  
  public static string Text751;
  
  public static string Text752;
  
  public static string Text753;
  
  public static string Text754;
  
  public static string Text755;
  
  public static string Text756;
  
  public static string Text757;
  
  public static string Text758;
  
  public static string Text759;
  
  public static string Text760;
  
  public static string Text761;
  
  public static string Text762;
  
  public static string Text763;
  
  public static string Text764;
  
  public static string Text765;
  
  public static string Text766;
  
  public static string Text767;
  
  public static string Text768;
  
  public static string Text769;
  
  public static string Text770;
  
  public static string Text771;
  
  public static string Text772;
  
  public static string Text773;
  
  public static string Text774;
  
  public static string Text775;
  
  public static string Text776;
  
  public static string Text777;
  
  public static string Text778;
  
  public static string Text779;
  
  public static string Text780;
  
  public static string Text781;
  
  public static string Text782;
  
  public static string Text783;
  
  public static string Text784;
  
  public static string Text785;
  
  public static string Text786;
  
  public static string Text787;
  
  public static string Text788;
  
  public static string Text789;
  
  public static string Text790;
  
  public static string Text791;
  
  public static string Text792;
  
  public static string Text793;
  
  public static string Text794;
  
  public static string Text795;
  
  public static string Text796;
  
  public static string Text797;
  
  public static string Text798;
  
  public static string Text799;
  
  public static string Text800;
  
  public static string Text801;
  
  public static string Text802;
  
  public static string Text803;
  
  public static string Text804;
  
  public static string Text805;
  
  public static string Text806;
  
  public static string Text807;
  
  public static string Text808;
  
  public static string Text809;
  
  public static string Text810;
  
  public static string Text811;
  
  public static string Text812;
  
  public static string Text813;
  
  public static string Text814;
  
  public static string Text815;
  
  public static string Text816;
  
  public static string Text817;
  
  public static string Text818;
  
  public static string Text819;
  
  public static string Text820;
  
  public static string Text821;
  
  public static string Text822;
  
  public static string Text823;
  
  public static string Text824;
  
  public static string Text825;
  
  public static string Text826;
  
  public static string Text827;
  
  public static string Text828;
  
  public static string Text829;
  
  public static string Text830;
  
  public static string Text831;
  
  public static string Text832;
  
  public static string Text833;
  
  public static string Text834;
  
  public static string Text835;
  
  public static string Text836;
  
  public static string Text837;
  
  public static string Text838;
  
  public static string Text839;
  
  public static string Text840;
  
  public static string Text841;
  
  public static string Text842;
  
  public static string Text843;
  
  public static string Text844;
  
  public static string Text845;
  
  public static string Text846;
  
  public static string Text847;
  
  public static string Text848;
  
  public static string Text849;
  
  public static string Text850;
  
  public static string Text851;
  
  public static string Text852;
  
  public static string Text853;
  
  public static string Text854;
  
  public static string Text855;
  
  public static string Text856;
  
  public static string Text857;
  
  public static string Text858;
  
  public static string Text859;
  
  public static string Text860;
  
  public static string Text861;
  
  public static string Text862;
  
  public static string Text863;
  
  public static string Text864;
  
  public static string Text865;
  
  public static string Text866;
  
  public static string Text867;
  
  public static string Text868;
  
  public static string Text869;
  
  public static string Text870;
  
  public static string Text871;
  
  public static string Text872;
  
  public static string Text873;
  
  public static string Text874;
  
  public static string Text875;
  
  public static string Text876;
  
  public static string Text877;
  
  public static string Text878;
  
  public static string Text879;
  
  public static string Text880;
  
  public static string Text881;
  
  public static string Text882;
  
  public static string Text883;
  
  public static string ResourceTextOne = StringLookup.GetString(-126169485);
  
  public static string ResourceTextTwo = StringLookup.GetString(-126169503);
  
  public static string ResourceTextThree = StringLookup.GetString(-126169494);
  
  public static string ResourceTextFour = StringLookup.GetString(-126169512);
  
  public static string ResourceTextFive = StringLookup.GetString(-126169528);
  
  public static string ResourceTextSix = StringLookup.GetString(-126169544);
  
  public static void LoadForLanguage() {
    switch (EOLManagerLibrary.GlobalsGeneral.Idioma) {
      case EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.ES:
        ConstantLoader.InitializeLookups();
        return;
      case EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.DE:
        ConstantLoader.InitializeStrings();
        return;
      case EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.PT:
        ConstantLoader.InitializeTexts();
        return;
      case EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.EN:
        ConstantLoader.LoadLookupTable();
        return;
      case EOLManagerLibrary.UIConfigurableSettings.IdiomaUI.CN:
        ConstantLoader.Initialize();
        return;
      default:
        ConstantLoader.InitializeStrings();
        return;
    }
  }
}
